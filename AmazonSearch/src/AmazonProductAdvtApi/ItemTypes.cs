// The data types of the ECS 2009-03-31 responses (WseWsdl3 output, cut down to the members used).
using System.Xml.Serialization;

namespace AmazonProductAdvtApi
{
    /// <summary>
    /// One result block of a search or lookup reply: the echoed request with any errors, the page
    /// count and the matching items; Item stays null when no &lt;Item&gt; element appears.
    /// </summary>
    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Items
    {
        public Request Request;
        /// <summary>
        /// Text, not a number; a caller needing a page count must parse it and handle null when the
        /// element is absent.
        /// </summary>
        public string TotalPages;
        [XmlElement] public Item[] Item;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Request
    {
        /// <summary>
        /// Read from &lt;Errors&gt; holding &lt;Error&gt; children, each with a &lt;Message&gt;;
        /// stays null when the reply reports no errors.
        /// </summary>
        [XmlArrayItem("Error", IsNullable = false)] public ErrorsError[] Errors;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class ErrorsError
    {
        public string Message;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Item
    {
        public string ASIN;
        public string DetailPageURL;
        public string SalesRank;
        /// <summary>
        /// Two levels: each &lt;ImageSets&gt; element becomes one entry, and each entry holds its
        /// own array of &lt;ImageSet&gt; elements.
        /// </summary>
        [XmlElement] public ItemImageSets[] ImageSets;
        public ItemAttributes ItemAttributes;
        public OfferSummary OfferSummary;
        public Offers Offers;
        public CustomerReviews CustomerReviews;
        /// <summary>
        /// With no element name given, each child of &lt;EditorialReviews&gt; is matched by the
        /// type name EditorialReview.
        /// </summary>
        [XmlArrayItem(IsNullable = false)] public EditorialReview[] EditorialReviews;
        /// <summary>
        /// Read from &lt;SimilarProducts&gt; holding &lt;SimilarProduct&gt; children; Tracks and
        /// ListmaniaLists below follow the same container pattern with &lt;Disc&gt; and
        /// &lt;ListmaniaList&gt;.
        /// </summary>
        [XmlArrayItem("SimilarProduct", IsNullable = false)] public SimilarProductsSimilarProduct[] SimilarProducts;
        [XmlArrayItem("Disc", IsNullable = false)] public TracksDisc[] Tracks;
        /// <summary>
        /// A single object rather than an array; its nodes sit in BrowseNodes.BrowseNode.
        /// </summary>
        public BrowseNodes BrowseNodes;
        [XmlArrayItem("ListmaniaList", IsNullable = false)] public ItemListmaniaList[] ListmaniaLists;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class ItemImageSets
    {
        [XmlElement] public ImageSet[] ImageSet;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class ImageSet
    {
        /// <summary>
        /// Either size may be null when the set lacks it; only the URL of each image is kept.
        /// </summary>
        public Image MediumImage;
        public Image LargeImage;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Image
    {
        public string URL;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class SimilarProductsSimilarProduct
    {
        public string ASIN;
        public string Title;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class TracksDisc
    {
        /// <summary>
        /// Example: &lt;Disc Number="1"&gt;&lt;Track Number="3"&gt;text&lt;/Track&gt;&lt;/Disc&gt;
        /// gives Number "1", and Track[0] with Number "3" and Value "text".
        /// </summary>
        [XmlElement] public TracksDiscTrack[] Track;
        [XmlAttribute] public string Number;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class TracksDiscTrack
    {
        [XmlAttribute] public string Number;
        [XmlText] public string Value;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class ItemListmaniaList
    {
        public string ListId;
        public string ListName;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class ItemAttributes
    {
        /// <summary>
        /// Each name maps to a child element of the same name; a field whose element is absent
        /// stays null, so readers must test before use.
        /// </summary>
        public string AnalogVideoFormat, ApertureModes, AspectRatio, AssemblyInstructions,
            AudienceRating, BackFinding, BandMaterialType, BatteriesIncluded, BatteriesRequired,
            BatteryDescription, BatteryType, BezelMaterialType, Binding, Brand, CDRWDescription,
            CEROAgeRating, CPUManufacturer, CPUType, CalendarType, CaseMaterialType, CaseType,
            CatalogNumber, ChainType, ClaspType, ClothingSize, ClubType, Color, Compatibility,
            ComputerHardwareType, ComputerPlatform, Connectivity, Country, Cuisine, DPCI, DVDLayers,
            DVDRWDescription, DVDSides, DeliveryOption, Department, DeweyDecimalNumber, DialColor,
            DialWindowMaterialType, DisplayColorSupport, DrumSetPieceQuantity, EAN, ESRBAgeRating,
            Edition, ExternalDisplaySupportDescription, FabricType, FaxNumber, FilmColorType,
            FloppyDiskDriveDescription, GemType, Genre, GraphicsCardInterface, GraphicsDescription,
            GuitarAttribute, GuitarBridgeSystem, GuitarPickThickness, GuitarPickupConfiguration,
            HandOrientation, HardDiskCount, HardDiskInterface, HardwarePlatform, HazardousMaterialType,
            HoursOfOperation, ISBN, IncludedSoftware, Ingredients, InstrumentKey, IssuesPerYear,
            KeyboardDescription, Label, LegalDisclaimer, LensType, LineVoltage, MPN, MacroFocusRange,
            MagazineType, MalletHardness, Manufacturer, ManufacturerLaborWarrantyDescription,
            ManufacturerPartsWarrantyDescription, MaterialType, MaximumColorDepth,
            MaximumLowResolutionImages, MediaType, MemorySlotsAvailable, MetalStamp, MetalType,
            MiniMovieDescription, Model, ModelYear, ModemDescription, MouseDescription, MusicalStyle,
            NativeResolution, Neighborhood, NetworkInterfaceDescription, NotebookDisplayTechnology,
            NotebookPointingDeviceDescription, NumberOfDiscs, NumberOfIssues, NumberOfItems,
            NumberOfKeys, NumberOfPages, NumberOfPearls, NumberOfRapidFireShots, NumberOfStones,
            NumberOfStrings, NumberOfTracks, OperatingSystem, OriginalReleaseDate, OutputWattage,
            POBoxShippingExcluded, PearlLustre, PearlMinimumColor, PearlShape, PearlStringingMethod,
            PearlSurfaceBlemishes, PearlType, PearlUniformity, PhoneNumber, PriceRating, ProcessorCount,
            ProductGroup, ProductTypeName, ProductTypeSubcategory, PromotionalTag, PublicationDate,
            Publisher, ReadingLevel, RecorderTrackCount, RegionCode, RegionOfOrigin, ReleaseDate,
            RemovableMemory, RemovableStorage, RequiredVoltageRange, ResolutionModes, ReturnPolicy,
            RingSize, SKU, SettingType, ShaftMaterialType, Size, SizePerPearl, SkillLevel, SoldInStores,
            SoundCardDescription, SpeakerCount, SpeakerDescription, StoneClarity, StoneColor, StoneCut,
            StoneShape, Studio, SupportedMediaSize, SystemMemoryType, TellingPageIndicator,
            TheatricalReleaseDate, Title, TotalExternalBaysFree, TotalFirewirePorts,
            TotalInternalBaysFree, TotalNTSCPALPorts, TotalPCCardSlots, TotalPCISlotsFree,
            TotalParallelPorts, TotalSVideoOutPorts, TotalSerialPorts, TotalUSB2Ports, TotalUSBPorts,
            TotalVGAOutPorts, UPC, VariationDenomination, VariationDescription, Warranty,
            WatchMovementType, WirelessMicrophoneFrequency;
        /// <summary>
        /// The attribute applies to every name in this declaration, so repeated elements such as
        /// several &lt;Author&gt; entries fill the array in document order; absent ones leave it
        /// null.
        /// </summary>
        [XmlElement] public string[] Actor, Artist, AudioFormat, Author, CameraManualFeatures,
            CompatibleDevices, DataLinkProtocol, Director, Feature, FormFactor, Format, PhotoFlashType,
            PictureFormat, Platform, ReturnMethod, SpecialFeatures, SupportedImageType;
        /// <summary>
        /// Measurements with a unit attribute; each is null unless the reply carries that element.
        /// </summary>
        public DecimalWithUnits AmazonMaximumAge, AmazonMinimumAge, CPUSpeed, CaseDiameter,
            CaseThickness, ContinuousShootingSpeed, DelayBetweenShots, DigitalZoom, DisplaySize,
            GraphicsMemorySize, HardDiskSize, ManufacturerMaximumAge, ManufacturerMinimumAge,
            MaximumAperture, MaximumFocalLength, MaximumResolution, MaximumShutterSpeed,
            MaximumWeightRecommendation, MinimumFocalLength, MinimumShutterSpeed, MonitorSize,
            MonitorViewableDiagonalSize, OpticalSensorResolution, OpticalZoom, RunningTime, StoneWeight,
            SystemBusSpeed, SystemMemorySize, SystemMemorySizeMax, TotalDiamondWeight, TotalGemWeight,
            TotalMetalWeight, WaterResistanceDepth;
        /// <summary>
        /// Same shape as the decimal ones, but the number is kept as text.
        /// </summary>
        public NonNegativeIntegerWithUnits Batteries, ISOEquivalent, MaximumHighResolutionImages,
            MaximumHorizontalResolution, MaximumVerticalResolution, SecondaryCacheSize,
            SubscriptionLength;
        public StringWithUnits FirstIssueLeadTime;
        /// <summary>
        /// A bool cannot be null, so an absent element and an explicit false both read as false
        /// here.
        /// </summary>
        public bool HasAutoFocus, HasBurstMode, HasInCameraEditing, HasRedEyeReduction, HasSelfTimer,
            HasTripodMount, HasVideoOut, HasViewfinder, IncludesMp3Player, IsAdultProduct,
            IsAutographed, IsFragile, IsLabCreated, IsMemorabilia, IsPreannounce;
        /// <summary>
        /// XmlSerializer pairs each XSpecified flag with field X by name and sets it to true when
        /// the element was present, which is the only way to tell absent from false; XmlIgnore
        /// keeps the flags themselves out of the XML. Renaming either side breaks the pairing.
        /// </summary>
        [XmlIgnore] public bool HasAutoFocusSpecified, HasBurstModeSpecified,
            HasInCameraEditingSpecified, HasRedEyeReductionSpecified, HasSelfTimerSpecified,
            HasTripodMountSpecified, HasVideoOutSpecified, HasViewfinderSpecified,
            IncludesMp3PlayerSpecified, IsAdultProductSpecified, IsAutographedSpecified,
            IsFragileSpecified, IsLabCreatedSpecified, IsMemorabiliaSpecified, IsPreannounceSpecified;
        /// <summary>
        /// Example: &lt;Creator Role="Editor"&gt;text&lt;/Creator&gt; gives Role "Editor" and Value
        /// "text".
        /// </summary>
        [XmlElement] public ItemAttributesCreator[] Creator;
        /// <summary>
        /// Read from &lt;Languages&gt; holding &lt;Language&gt; children, each with a Name and a
        /// Type element.
        /// </summary>
        [XmlArrayItem("Language", IsNullable = false)] public ItemAttributesLanguage[] Languages;
        public Price ListPrice;
        public ItemAttributesPackageDimensions PackageDimensions;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class ItemAttributesCreator
    {
        [XmlAttribute] public string Role;
        [XmlText] public string Value;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class ItemAttributesLanguage
    {
        public string Name;
        public string Type;
    }

    [XmlType(AnonymousType = true, Namespace = AWSECommerceService.NS)]
    public class ItemAttributesPackageDimensions
    {
        /// <summary>
        /// Each dimension is a DecimalWithUnits and may be null independently.
        /// </summary>
        public DecimalWithUnits Length;
        public DecimalWithUnits Weight;
        public DecimalWithUnits Width;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class DecimalWithUnits
    {
        [XmlAttribute] public string Units;
        /// <summary>
        /// Parsed as decimal, so text that is not a decimal number makes deserialization of the
        /// whole reply throw.
        /// </summary>
        [XmlText] public decimal Value;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class NonNegativeIntegerWithUnits
    {
        [XmlAttribute] public string Units;
        /// <summary>
        /// Kept as text, unlike DecimalWithUnits.Value, so no parsing failure can arise here.
        /// </summary>
        [XmlText] public string Value;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class StringWithUnits
    {
        [XmlAttribute] public string Units;
        [XmlText] public string Value;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Price
    {
        /// <summary>
        /// Amount is the raw amount as text, and FormattedPrice is the display form; both are
        /// strings and either may be null.
        /// </summary>
        public string Amount;
        public string FormattedPrice;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class OfferSummary
    {
        /// <summary>
        /// Each lowest price is null when no offer of that condition is reported; the Total counts
        /// are text.
        /// </summary>
        public Price LowestNewPrice;
        public Price LowestUsedPrice;
        public Price LowestCollectiblePrice;
        public string TotalNew;
        public string TotalUsed;
        public string TotalCollectible;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Offers
    {
        /// <summary>
        /// Page count as text; Offer holds each repeated &lt;Offer&gt; element.
        /// </summary>
        public string TotalOfferPages;
        [XmlElement] public Offer[] Offer;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Offer
    {
        public Merchant Merchant;
        /// <summary>
        /// Repeated &lt;OfferListing&gt; elements of one merchant's offer.
        /// </summary>
        [XmlElement] public OfferListing[] OfferListing;
        public LoyaltyPoints LoyaltyPoints;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Merchant
    {
        public string MerchantId;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class OfferListing
    {
        /// <summary>
        /// Same field name as in CartCreateRequestItem and CartAddRequestItem, so a listing's id
        /// can be put straight into a cart request.
        /// </summary>
        public string OfferListingId;
        public Price Price;
        public Price AmountSaved;
        public string PercentageSaved;
        public string Availability;
        public string Quantity;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class LoyaltyPoints
    {
        public string Points;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class CustomerReviews
    {
        /// <summary>
        /// Decimal, so a missing rating reads as 0 and non-numeric text throws during
        /// deserialization; counts are text.
        /// </summary>
        public decimal AverageRating;
        public string TotalReviews;
        [XmlElement] public Review[] Review;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Review
    {
        /// <summary>
        /// Parsed as decimal like AverageRating; vote counts, date and text stay strings.
        /// </summary>
        public decimal Rating;
        public string HelpfulVotes;
        public string CustomerId;
        public Reviewer Reviewer;
        public string TotalVotes;
        public string Date;
        public string Summary;
        public string Content;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class EditorialReview
    {
        public string Source;
        public string Content;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Reviewer
    {
        public string Name;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class BrowseNodes
    {
        public Request Request;
        /// <summary>
        /// Repeated &lt;BrowseNode&gt; elements; Request carries any errors for the lookup.
        /// </summary>
        [XmlElement] public BrowseNode[] BrowseNode;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class BrowseNode
    {
        public string BrowseNodeId;
        public string Name;
        /// <summary>
        /// Children and Ancestors reuse BrowseNode, so the tree nests to any depth the reply gives;
        /// each is read from its container with &lt;BrowseNode&gt; items, matched by type name.
        /// </summary>
        [XmlArrayItem(IsNullable = false)] public BrowseNode[] Children;
        [XmlArrayItem(IsNullable = false)] public BrowseNode[] Ancestors;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class Lists
    {
        public Request Request;
        /// <summary>
        /// Repeated &lt;List&gt; elements, each listing its entries.
        /// </summary>
        [XmlElement] public List[] List;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class List
    {
        [XmlElement] public ListItem[] ListItem;
    }

    [XmlType(Namespace = AWSECommerceService.NS)]
    public class ListItem
    {
        public string Comment;
        /// <summary>
        /// Reuses the full Item type, so a list entry carries the same fields as a search result.
        /// </summary>
        public Item Item;
    }
}
