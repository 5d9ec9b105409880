/*
 * Fills a small item panel and a large item panel from one lookup response, a GscAndResponsItem,
 * and clears them again. ShowItemToPanels stores the response and hands it to each sub-view of the
 * big panel. It then builds one display entry per present item attribute through
 * FillUpGItemPanelSmallAndBig and fills the listmania and similar-product lists. Each section
 * reports whether it has content, which feeds a numbered indicator slot. MakeGSCFromAsin and
 * CopyAsinToSRMP later reuse the stored response, and ALLClearUp drops it along with every view's
 * content. ResisterMainControl must supply the MainControl first, because new entries capture it
 * and ALLClearUp calls it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace AmazonSearch
{
    /// <summary>
    /// The interface lets the owner inject the MainControl after construction. The constructor only
    /// receives the two panels, so _mainControl stays null until ResisterMainControl runs.
    /// </summary>
    public class MakeUpItemPanels : IResisterMainControlable
    {
        /// <summary>
        /// Set only through ResisterMainControl. It is handed to every attribute entry, listmania
        /// part and similar-product part at the moment each is created, so anything built before
        /// registration receives null rather than the later value.
        /// </summary>
        private MainControl _mainControl;
        /// <summary>
        /// Supplied once by the constructor and never replaced; every later fill and clear goes
        /// through this same small panel instance.
        /// </summary>
        private ItemPanelSmall _itemPanelSmall;
        /// <summary>
        /// Supplied once by the constructor and never replaced. Most sections of ShowItemToPanels
        /// write into sub-views reached through this panel's getters.
        /// </summary>
        private ItemPanelBig _itemPanelBig;
        /// <summary>
        /// Holds the attribute entries built for the current item across all three containers, so
        /// they can be sorted together before any control is added. It is emptied at the start of
        /// each non-null fill and by ALLClearUp.
        /// </summary>
        private List<GItemInfo> _GItemInfoList;
        /// <summary>
        /// The response last passed to ShowItemToPanels. It is null before the first call and after
        /// ALLClearUp; MakeGSCFromAsin and CopyAsinToSRMP read it.
        /// </summary>
        private GscAndResponsItem _gari;

        /// <summary>
        /// Receives the short-form entries (ASIN, people, binding, publisher, title). It is looked
        /// up once in the constructor, and later code uses this cached reference instead of asking
        /// the panel again.
        /// </summary>
        private Control _itemPanelSmallContainer;
        /// <summary>
        /// Receives the long-form counterparts of the small-panel entries plus headline attributes
        /// such as Brand, Edition, Model, release dates and platforms. It is cached once like the
        /// other containers.
        /// </summary>
        private Control _itemPanelBigTopLeftContainer;
        /// <summary>
        /// Receives every attribute that is not routed to the small panel or the top-left area,
        /// which is the great majority of the blocks in FillUpGItemPanelSmallAndBig.
        /// </summary>
        private Control _itemPanelDetail2Container; 

        /// <summary>
        /// Caches the three containers that attribute entries go into and leaves the big panel
        /// empty. The MainControl is not available yet; it arrives later via ResisterMainControl.
        /// </summary>
        public MakeUpItemPanels(ItemPanelSmall itemPanelSmall, ItemPanelBig itemPanelBig)
        {
            _itemPanelSmall = itemPanelSmall;
            _itemPanelBig = itemPanelBig;
            // Created here so FillUpGItemPanelSmallAndBig and ALLClearUp can call Clear on it
            // without a null check.
            _GItemInfoList = new List<GItemInfo>();
            _itemPanelSmallContainer = _itemPanelSmall.GetContainer();
            _itemPanelBigTopLeftContainer = _itemPanelBig.GetTopLeftContainer();
            _itemPanelDetail2Container = _itemPanelBig.GetDetail2Container();
            // Only the big panel is cleared at construction; the small panel is left as the caller
            // built it.
            _itemPanelBig.Clear();
        }

        /// <summary>
        /// Replaces whatever is shown with the given response. Each section's setter returns
        /// whether that section has content, and the bool goes into a numbered slot on the big
        /// panel. The slots are 0 customer views, 1 editorial reviews, 2 attributes, 3 marketplace,
        /// 4 listmania, 5 similar products and 6 browse nodes. The mapping exists only in the
        /// integer literals below.
        /// </summary>
        public void ShowItemToPanels(GscAndResponsItem gari)
        {
            // Stored before any section is filled, so MakeGSCFromAsin and CopyAsinToSRMP work on
            // this item from now on.
            _gari = gari;
            // Both panels get this call on every show, whatever the response contains.
            _itemPanelBig.MakeGSCButtonAble();
            _itemPanelSmall.MakeGSCButtonAble();
            
            //customerview
            var areacontent = _itemPanelBig.GetCustomerViewPaneParent().SetCustomerViewsParaentField(gari);
            // The areacontent variable is reused for every section. Each value is consumed by
            // SetEachIndicatePanels before the next section overwrites it, so a section's result
            // has to be passed on before the next setter runs.
            _itemPanelBig.SetEachIndicatePanels(0,areacontent); 

            //editorialreviews
            areacontent = _itemPanelBig.GetEditorialViews().SetEditorialReviews(gari);
            // Slots are not set in ascending order; editorial reviews use 1 while the next section
            // uses 6.
            _itemPanelBig.SetEachIndicatePanels(1, areacontent); 

            //itembrowsenode
            areacontent = _itemPanelBig.GetItemBrowseView().SetItemBrowseView(gari);
            // Browse nodes take slot 6, the highest index set in this method.
            _itemPanelBig.SetEachIndicatePanels(6, areacontent); 


            // amazonmaininfo
            _itemPanelBig.GetItemAmaxonMainInfo().SetData(gari);
                
             // itemattributes
            FillUpGItemPanelSmallAndBig(gari);
            // FillUpGItemPanelSmallAndBig returns nothing, so slot 2 is marked true whatever it
            // found, including when the response was null or had no attributes.
            _itemPanelBig.SetEachIndicatePanels(2, true); 
            
            //ListMania
            areacontent  = FillListMania(gari);
            // FillListMania reports false for a null response or an item without a listmania
            // array, and true otherwise, even for a zero-length array.
            _itemPanelBig.SetEachIndicatePanels(4,areacontent); 

            // SimilarProducts
            areacontent =  FillSimilarProducts(gari);
            // Same rule as listmania: false only for a null response or a missing array, true for
            // any present array, empty ones included.
            _itemPanelBig.SetEachIndicatePanels(5, areacontent);  

            //画像
            _itemPanelBig.GetGItemView().SetImageViews(gari);

            // marketplace
            areacontent = _itemPanelBig.GetMarketPaceSmall().SetData(gari);//小
            // The big marketplace view is filled too, but slot 3 depends only on the bool returned
            // by the small market pane.
            _itemPanelBig.GetMarketBig().SetOffers(gari);//大
            _itemPanelBig.SetEachIndicatePanels(3, areacontent); 

            // Runs last so that it sees all seven slot values from this call, rather than a mix
            // with values left from the previous item.
            _itemPanelBig.ShowIndicatePanelAccordingToCondition();
            
        }
        
        /// <summary>
        /// Empties every view this class fills and forgets the stored response. It needs
        /// ResisterMainControl to have run first, because one step asks MainControl to clear the
        /// image views; with _mainControl still null that call throws NullReferenceException.
        /// </summary>
        public void ALLClearUp()
        {
            // Dropped first. Afterwards CopyAsinToSRMP does nothing, and MakeGSCFromAsin cannot be
            // used until ShowItemToPanels stores a response again.
            _gari = null;
          
            // The small panel is cleared through its own Clear method, while the big panel's two
            // attribute containers are emptied directly through their Controls collections.
            _itemPanelSmall.Clear();
            _itemPanelBigTopLeftContainer.Controls.Clear();
            _itemPanelDetail2Container.Controls.Clear();
            // Each big-panel sub-view that ShowItemToPanels fills is cleared by its own Clear
            // call. This mirrors the setters called there, so a new section added to
            // ShowItemToPanels needs a matching line here.
            _itemPanelBig.GetEditorialViews().Clear();
            _itemPanelBig.GetCustomerViewPaneParent().Clear();
            _itemPanelBig.GetItemBrowseView().Clear();
            _itemPanelBig.GetItemAmaxonMainInfo().Clear();
            _itemPanelBig.GetGItemView().Clear();
            _itemPanelBig.GetMarketPaceSmall().Clear();
            _itemPanelBig.GetMarketBig().Clear();
            // This is the one clear step that goes through MainControl instead of the panels.
            _mainControl.GImageVIewsClear();
            // Listmania and similar-product content is cleared through big-panel methods here. By
            // contrast, FillListMania and FillSimilarProducts empty those panels directly with
            // Controls.Clear.
            _itemPanelBig.ListMainiaClear();
            _itemPanelBig.SimilarPanelClear();
            // Drops the entries of the current item so none of them are sorted or re-added by the
            // next fill.
            _GItemInfoList.Clear();
            // The big panel's own Clear runs last, after each of its sub-views was cleared
            // individually.
            _itemPanelBig.Clear();
        }

        /// <summary>
        /// Builds a search condition that looks up the currently shown item again by its ASIN. It
        /// needs a prior ShowItemToPanels whose response has non-null ITEM and ItemAttributes,
        /// because ASIN and Title are read here without checks.
        /// </summary>
        public GSearchCondition  MakeGSCFromAsin(){
            //Itemの条件をGSCに戻す。

            var itmlkup = new AmazonProductAdvtApi.ItemLookupRequest();
            // ItemId takes an array; here it holds exactly one entry, the shown item's ASIN.
            itmlkup.ItemId = new string[] { _gari.ITEM.ASIN };
            // Tells the lookup to read the ItemId value as an ASIN rather than as another
            // identifier kind.
            itmlkup.IdType = AmazonProductAdvtApi.ItemLookupRequestIdType.ASIN;
            // Asks for offers from all merchants rather than a single one.
            itmlkup.MerchantId = "All";
            // In XmlSerializer-generated request classes, a value-type member is only written when
            // its matching Specified flag is true. Without this line, the Condition set next would
            // be left out of the request.
            itmlkup.ConditionSpecified = true;
            itmlkup.Condition = AmazonProductAdvtApi.Condition.All;
            // These response group names decide which parts of the item data the lookup returns.
            itmlkup.ResponseGroup = new string[] {"Large", "OfferFull", "Variations"};

             // If the item has no title, Title is null, and string concatenation treats null as
             // empty. So a title "Example" gives the name "PP: Example", while a missing title
             // gives "PP: ".
             string  title = _gari.ITEM.ItemAttributes.Title;
             // The object initializer runs after the constructor, so
             // SearchOrLookUpConditionFilFulled is true on the returned object whatever the
             // constructor set.
             var gsc =  new  GSearchCondition("PP: " + title, itmlkup)
             { SearchOrLookUpConditionFilFulled = true, };
             return gsc;
        }

        /// <summary>
        /// Rebuilds the listmania panel from the response and reports whether the section has
        /// content. gari.ITEM itself is not tested and must be non-null whenever gari is.
        /// </summary>
        private bool FillListMania(GscAndResponsItem gari)
        {
            _itemPanelBig.GetListManiaPanel().Controls.Clear();
            // The panel is emptied before this test, so even a null response or an item without
            // lists clears the entries of the previous item.
            if (gari == null || gari.ITEM.ListmaniaLists==null) return false;
            // Parts are added in array order, so with two lists the first list's part is the first
            // control in the panel.
            for (int i = 0; i < gari.ITEM.ListmaniaLists.Length; i++)
            {
                // Each part is built from the list's id and name and receives the _mainControl
                // registered at this moment.
                _itemPanelBig.GetListManiaPanel().Controls.Add(
                    new ListManiaParts(_mainControl, gari.ITEM.ListmaniaLists[i].ListId, gari.ITEM.ListmaniaLists[i].ListName ));
            }
            // Reached for any non-null array, including a zero-length one, in which case the panel
            // stays empty but true is still returned.
            return true;
        }

        /// <summary>
        /// Same pattern as FillListMania, applied to the similar-products panel: emptied first,
        /// false for a null response or missing array, otherwise one part per entry and true.
        /// </summary>
        private bool FillSimilarProducts(GscAndResponsItem gari)
        {
            _itemPanelBig.GetSimilarPanel().Controls.Clear();
            // As in FillListMania, gari.ITEM is dereferenced without a check once gari itself is
            // non-null.
            if (gari == null || gari.ITEM.SimilarProducts == null) return false;
            for (int i = 0; i < gari.ITEM.SimilarProducts.Length; i++)
            {
                // Each part is built from the similar product's ASIN and Title in array order and
                // receives the current _mainControl.
                _itemPanelBig.GetSimilarPanel().Controls.Add(
                    new SimilarProductsParts(_mainControl, gari.ITEM.SimilarProducts[i].ASIN, gari.ITEM.SimilarProducts[i].Title));
            }
            return true;
        }


        /// <summary>
        /// Passes all five arguments to the small panel unchanged and keeps none of them here.
        /// </summary>
        public void NotifyItemPanelSmallStateOfItemAmazonMainInfo(String amazonAsin, int cartnum, bool avaiable, string url, string title)
        {
            _itemPanelSmall.AcceptStateOfItemAmazonMainInfo(amazonAsin, cartnum, avaiable,url,title);
            
        }
        /// <summary>
        /// Builds one display entry for each present attribute of the item and assigns it to one of
        /// three containers: the small panel, the big panel's top-left area or its detail area. A
        /// few attributes get two entries, a short one for the small panel and a long one for the
        /// top-left area. Entries are collected and sorted before any control is added, so the
        /// order inside each container follows the sort, not the order of the if blocks.
        /// </summary>
        private void FillUpGItemPanelSmallAndBig(GscAndResponsItem gari)
        {
            // A null response returns before anything is cleared, so the containers and the entry
            // list keep what they held.
            if (gari == null) return;
            // All three containers are emptied together before any entry is built, so entries from
            // the previous item never sit next to this item's.
            _itemPanelSmallContainer.Controls.Clear();
            _itemPanelBigTopLeftContainer.Controls.Clear();
            _itemPanelDetail2Container.Controls.Clear();
            // The list is cleared in step with the containers; otherwise old entries would be
            // sorted with the new ones and have their controls added again at the end.
            _GItemInfoList.Clear();
            // An item without attributes is read as one with every attribute empty.
            var a = gari.ITEM.ItemAttributes == null ? new AmazonProductAdvtApi.ItemAttributes() : gari.ITEM.ItemAttributes;
            // Reused for every entry; only _GItemInfoList keeps references to the entries once
            // built.
            GItemInfo gitem = null;

            // The ASIN is read from ITEM, not from the attributes, so it is shown even when
            // ItemAttributes was null and replaced by an empty one.
            if (gari.ITEM.ASIN != null)
            {
                // The short string form goes to the small panel, and the line after builds the
                // long form for the top-left area; both ASIN entries pass 1.0.
                gitem = new GItemInfoOfString("Asin", gari.ITEM.ASIN, _itemPanelSmallContainer, 1.0, _mainControl);
                _GItemInfoList.Add(gitem);
                gitem = new GItemInfoOfStringLong("Asin", gari.ITEM.ASIN, _itemPanelBigTopLeftContainer, 1.0, _mainControl);
                _GItemInfoList.Add(gitem);
            }

            // Only the first disc's Track array is tested, and the whole Tracks array goes to a
            // single entry shown in the top-left area. The test assumes Tracks has at least one
            // element when it is not null.
            if (gari.ITEM.Tracks != null && gari.ITEM.Tracks[0].Track != null)
            {
                // Tracks pass 1.5, between the 1.0 of the ASIN entries and the 2.0 of the people
                // attributes.
                gitem = new GItemInfoOfTracks(gari.ITEM.Tracks, _itemPanelBigTopLeftContainer, 1.5, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // For the people attributes (Actor, Artist, Author, Director) only the first element
            // is tested for null, and the full array is passed on. Like the Tracks test, this
            // assumes a present array has at least one element.
            if (a.Actor != null && a.Actor[0] != null)
            {
                // Each people attribute gets a short multi-string entry in the small panel and a
                // long one in the top-left area, both built from the same array with argument 2.0.
                gitem = new GItemInfoOfStrings("Actor", a.Actor, _itemPanelSmallContainer, 2.0, _mainControl);
                _GItemInfoList.Add(gitem);
                gitem = new GItemPanelForStringsLong("Actor", a.Actor, _itemPanelBigTopLeftContainer, 2.0, _mainControl);
                _GItemInfoList.Add(gitem);
            }



            // Age limits arrive as a decimal with units, so they use the decimal-with-units entry
            // type instead of a string entry. 40 is the value most detail-area entries pass.
            if (a.AmazonMaximumAge != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("AmazonMaximumAge",
                    a.AmazonMaximumAge, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.AmazonMinimumAge != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("AmazonMinimumAge",
                    a.AmazonMinimumAge, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Single string attributes become long string entries in the detail area with 40; most
            // of the blocks below follow this same shape.
            if (a.AnalogVideoFormat != null)
            {
                gitem = new GItemInfoOfStringLong("AnalogVideoF",
                    a.AnalogVideoFormat, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ApertureModes != null)
            {
                gitem = new GItemInfoOfStringLong("ApertureModes",
                    a.ApertureModes, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }



            // Same pairing as Actor: a short entry for the small panel and a long one for the
            // top-left area, both from one array instance.
            if (a.Artist != null && a.Artist[0] != null)
            {
                gitem = new GItemInfoOfStrings("Artist", a.Artist,
                    _itemPanelSmallContainer, 2.0, _mainControl);
                _GItemInfoList.Add(gitem);
                gitem = new GItemPanelForStringsLong("Artist", a.Artist, _itemPanelBigTopLeftContainer, 2.0, _mainControl);
                _GItemInfoList.Add(gitem);

            }
            if (a.AspectRatio != null)
            {
                gitem = new GItemInfoOfStringLong("AspectRatio",
                    a.AspectRatio, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.AssemblyInstructions != null)
            {
                gitem = new GItemInfoOfStringLong("AssemblyInstructions",
                    a.AssemblyInstructions, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.AudienceRating != null)
            {
                gitem = new GItemInfoOfStringLong("AudienceRating",
                    a.AudienceRating, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // AudioFormat is multi-valued like the people attributes and uses the same
            // first-element test, but it is shown only in the detail area.
            if (a.AudioFormat != null && a.AudioFormat[0] != null)
            {
                gitem = new GItemPanelForStringsLong("AudioFormat", a.AudioFormat
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }



            // Author, Director, Brand, Label, Publisher and Title use Japanese display labels,
            // while most other entries use the attribute name itself as the label.
            if (a.Author != null && a.Author[0] != null)
            {
                gitem = new GItemInfoOfStrings("筆者", a.Author, _itemPanelSmallContainer, 2.0, _mainControl);
                _GItemInfoList.Add(gitem);
                gitem = new GItemPanelForStringsLong("筆者", a.Author, _itemPanelBigTopLeftContainer, 2.0, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.BackFinding != null)
            {
                gitem = new GItemInfoOfStringLong("BackFinding",
                    a.BackFinding, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.BandMaterialType != null)
            {
                gitem = new GItemInfoOfStringLong("BandMaterialType",
                    a.BandMaterialType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.BatteriesIncluded != null)
            {
                gitem = new GItemInfoOfStringLong("BatteriesIncluded",
                    a.BatteriesIncluded, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.BatteriesRequired != null)
            {
                gitem = new GItemInfoOfStringLong("BatteriesRequired",
                    a.BatteriesRequired, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Batteries is a non-negative integer with units, so it uses that matching entry type
            // rather than a string entry.
            if (a.Batteries != null)
            {
                gitem = new GItemPanelForNonNegativeIntegerWithUnit("Batteries", a.Batteries
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.BatteryDescription != null)
            {
                gitem = new GItemInfoOfStringLong("BatteryDescription",
                    a.BatteryDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.BatteryType != null)
            {
                gitem = new GItemInfoOfStringLong("BatteryType",
                    a.BatteryType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.BezelMaterialType != null)
            {
                gitem = new GItemInfoOfStringLong("BezelMaterialType",
                    a.BezelMaterialType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }



            // Binding gets both a small-panel and a top-left entry with argument 3. The
            // small-panel group uses 1.0 for ASIN, 2.0 for people, 3 here and 6 for Publisher,
            // while Brand passes 4.
            if (a.Binding != null)
            {
                gitem = new GItemInfoOfString("Binding", a.Binding, _itemPanelSmallContainer, 3, _mainControl);
                _GItemInfoList.Add(gitem);
                gitem = new GItemInfoOfStringLong("Binding", a.Binding, _itemPanelBigTopLeftContainer, 3, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Brand appears only in the top-left area; it has no small-panel counterpart.
            if (a.Brand != null)
            {
                gitem = new GItemInfoOfStringLong("ブランド", a.Brand, _itemPanelBigTopLeftContainer, 4, _mainControl);
                _GItemInfoList.Add(gitem);
            }



            if (a.CalendarType != null)
            {
                gitem = new GItemInfoOfStringLong("CalendarType",
                    a.CalendarType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // CameraManualFeatures is multi-valued, but only the array itself is tested, so an
            // array whose first element is null still produces an entry. The same holds for the
            // other string arrays below that use GItemPanelForStringsLong without an element test.
            if (a.CameraManualFeatures != null)
            {
                gitem = new GItemPanelForStringsLong("CameraManualFeatures", a.CameraManualFeatures
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.CaseDiameter != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("CaseDiameter",
                    a.CaseDiameter, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.CaseMaterialType != null)
            {
                gitem = new GItemInfoOfStringLong("CaseMaterialType",
                    a.CaseMaterialType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.CaseThickness != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("CaseThickness",
                    a.CaseThickness, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.CaseType != null)
            {
                gitem = new GItemInfoOfStringLong("CaseType",
                    a.CaseType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.CatalogNumber != null)
            {
                gitem = new GItemInfoOfStringLong("CatalogNumber",
                    a.CatalogNumber, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.CDRWDescription != null)
            {
                gitem = new GItemInfoOfStringLong("CDRWDescription",
                    a.CDRWDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.CEROAgeRating != null)
            {
                gitem = new GItemInfoOfStringLong("CEROAgeRating",
                    a.CEROAgeRating, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ChainType != null)
            {
                gitem = new GItemInfoOfStringLong("ChainType",
                    a.ChainType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ClaspType != null)
            {
                gitem = new GItemInfoOfStringLong("ClaspType",
                    a.ClaspType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ClothingSize != null)
            {
                gitem = new GItemInfoOfStringLong("ClothingSize",
                    a.ClothingSize, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ClubType != null)
            {
                gitem = new GItemInfoOfStringLong("ClubType",
                    a.ClubType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Color passes 10 instead of 40. The same smaller value is used for DialColor, Label,
            // NumberOfTracks, OperatingSystem and Size.
            if (a.Color != null)
            {
                gitem = new GItemInfoOfStringLong("Color",
                    a.Color, _itemPanelDetail2Container, 10, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Compatibility passes 5, like ComputerHardwareType and Languages; no other entries
            // use that value.
            if (a.Compatibility != null)
            {
                gitem = new GItemInfoOfStringLong("Compatibility",
                    a.Compatibility, _itemPanelDetail2Container, 5, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.CompatibleDevices != null)
            {
                gitem = new GItemPanelForStringsLong("CompatibleDevices", a.CompatibleDevices
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ComputerHardwareType != null)
            {
                gitem = new GItemInfoOfStringLong("ComputerHardwareType",
                    a.ComputerHardwareType, _itemPanelDetail2Container, 5, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // ComputerPlatform is routed to the top-left area instead of the detail area, though
            // it keeps the common value 40.
            if (a.ComputerPlatform != null)
            {
                gitem = new GItemInfoOfStringLong("ComputerPlatform",
                    a.ComputerPlatform, _itemPanelBigTopLeftContainer, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Connectivity != null)
            {
                gitem = new GItemInfoOfStringLong("Connectivity",
                    a.Connectivity, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ContinuousShootingSpeed != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("ContinuousShootingSpeed",
                    a.ContinuousShootingSpeed, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Country != null)
            {
                gitem = new GItemInfoOfStringLong("Country",
                    a.Country, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.CPUManufacturer != null)
            {
                gitem = new GItemInfoOfStringLong("CPUManufacturer",
                    a.CPUManufacturer, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.CPUSpeed != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("CPUSpeed",
                    a.CPUSpeed, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.CPUType != null)
            {
                gitem = new GItemInfoOfStringLong("CPUType",
                    a.CPUType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Creator is given to its own entry type, which receives the creator array as it
            // stands.
            if (a.Creator != null)
            {
                gitem = new GItemPanelForAttributesCreator("Creator",
                    a.Creator, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Cuisine != null)
            {
                gitem = new GItemInfoOfStringLong("Cuisine",
                    a.Cuisine, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.DataLinkProtocol != null)
            {
                gitem = new GItemPanelForStringsLong("DataLinkProtocol", a.DataLinkProtocol
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.DeliveryOption != null)
            {
                gitem = new GItemInfoOfStringLong("DeliveryOption",
                    a.DeliveryOption, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.DelayBetweenShots != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("DelayBetweenShots",
                    a.DelayBetweenShots, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Department != null)
            {
                gitem = new GItemInfoOfStringLong("Department",
                    a.Department, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.DeweyDecimalNumber != null)
            {
                gitem = new GItemInfoOfStringLong("DeweyDecimalNumber",
                    a.DeweyDecimalNumber, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.DialColor != null)
            {
                gitem = new GItemInfoOfStringLong("DialColor",
                    a.DialColor, _itemPanelDetail2Container, 10, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.DialWindowMaterialType != null)
            {
                gitem = new GItemInfoOfStringLong("DialWindowMaterialType",
                    a.DialWindowMaterialType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.DigitalZoom != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("DigitalZoom",
                    a.DigitalZoom, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Director != null && a.Director[0] != null)
            {
                gitem = new GItemInfoOfStrings("監督", a.Director, _itemPanelSmallContainer, 2.0, _mainControl);
                _GItemInfoList.Add(gitem);
                gitem = new GItemPanelForStringsLong("監督", a.Director, _itemPanelBigTopLeftContainer, 2.0, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.DisplayColorSupport != null)
            {
                gitem = new GItemInfoOfStringLong("DisplayColorSupport",
                    a.DisplayColorSupport, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.DisplaySize != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("DisplaySize",
                    a.DisplaySize, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }

            if (a.DrumSetPieceQuantity != null)
            {
                gitem = new GItemInfoOfStringLong("DrumSetPieceQuantity ",
                    a.DrumSetPieceQuantity, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.DVDLayers != null)
            {
                gitem = new GItemInfoOfStringLong("DVDLayers ",
                    a.DVDLayers, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.DVDRWDescription != null)
            {
                gitem = new GItemInfoOfStringLong("DVDRWDescription",
                    a.DVDRWDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }


            if (a.DVDSides != null)
            {
                gitem = new GItemInfoOfStringLong("DVDSides ",
                    a.DVDSides, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.DPCI != null)
            {
                gitem = new GItemInfoOfStringLong("DPCI ",
                    a.DPCI, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // The EAN value is shown under the label "EAN / ISBN-13"; ISBN has its own separate
            // block further down, so both can appear for the same item.
            if (a.EAN != null)
            {
                gitem = new GItemInfoOfStringLong("EAN / ISBN-13",
                    a.EAN, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Edition goes to the top-left area with 90, the largest value passed anywhere in this
            // method; PublicationDate and every boolean flag except HasAutoFocus use it too.
            if (a.Edition != null)
            {
                gitem = new GItemInfoOfStringLong("Edition",
                    a.Edition, _itemPanelBigTopLeftContainer, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ESRBAgeRating != null)
            {
                gitem = new GItemInfoOfStringLong("ESRBAgeRating",
                    a.ESRBAgeRating, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ExternalDisplaySupportDescription != null)
            {
                gitem = new GItemInfoOfStringLong("ExternalDisplaySupportDescription",
                    a.ExternalDisplaySupportDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }


            if (a.FabricType != null)
            {
                gitem = new GItemInfoOfStringLong("FabricType ",
                    a.FabricType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.FaxNumber != null)
            {
                gitem = new GItemInfoOfStringLong("FaxNumber",
                    a.FaxNumber, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Feature != null)
            {
                gitem = new GItemPanelForStringsLong("Feature", a.Feature
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }


            if (a.FilmColorType != null)
            {
                gitem = new GItemInfoOfStringLong("FilmColorType",
                    a.FilmColorType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // FirstIssueLeadTime is a string with units, so it needs the string-with-units entry
            // type instead of a plain string entry.
            if (a.FirstIssueLeadTime != null)
            {
                gitem = new GItemInfoOfStringWithUnits("FirstIssueLeadTime",
                    a.FirstIssueLeadTime, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.FloppyDiskDriveDescription != null)
            {
                gitem = new GItemInfoOfStringLong("FloppyDiskDriveDescription",
                    a.FloppyDiskDriveDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Format != null)
            {
                gitem = new GItemPanelForStringsLong("Format", a.Format
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.FormFactor != null)
            {
                gitem = new GItemPanelForStringsLong("FormFactor", a.FormFactor
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.GemType != null)
            {
                gitem = new GItemInfoOfStringLong("GemType",
                    a.GemType, _itemPanelDetail2Container, 40, _mainControl); _GItemInfoList.Add(gitem);
            }
            if (a.Genre != null)
            {
                gitem = new GItemInfoOfStringLong("Genre",
                    a.Genre, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.GraphicsCardInterface != null)
            {
                gitem = new GItemInfoOfStringLong("GraphicsCardInterface",
                    a.GraphicsCardInterface, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.GraphicsDescription != null)
            {
                gitem = new GItemInfoOfStringLong("GraphicsDescription",
                    a.GraphicsDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.GraphicsMemorySize != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("GraphicsMemorySize",
                    a.GraphicsMemorySize, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.GuitarAttribute != null)
            {
                gitem = new GItemInfoOfStringLong("GuitarAttribute",
                    a.GuitarAttribute, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.GuitarBridgeSystem != null)
            {
                gitem = new GItemInfoOfStringLong("GuitarBridgeSystem",
                    a.GuitarBridgeSystem, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.GuitarPickThickness != null)
            {
                gitem = new GItemInfoOfStringLong("GuitarPickThickness",
                    a.GuitarPickThickness, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.GuitarPickupConfiguration != null)
            {
                gitem = new GItemInfoOfStringLong("GuitarPickupConfiguration",
                    a.GuitarPickupConfiguration, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HandOrientation != null)
            {
                gitem = new GItemInfoOfStringLong("HandOrientation",
                    a.HandOrientation, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HardDiskCount != null)
            {
                gitem = new GItemInfoOfStringLong("HardDiskCount",
                    a.HardDiskCount, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HardDiskSize != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("HardDiskSize",
                    a.HardDiskSize, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HardDiskInterface != null)
            {
                gitem = new GItemInfoOfStringLong("HardDiskInterface",
                    a.HardDiskInterface, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HardwarePlatform != null)
            {
                gitem = new GItemInfoOfStringLong("HardwarePlatform",
                    a.HardwarePlatform, _itemPanelBigTopLeftContainer, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Boolean attributes are shown only when their Specified flag is set. In
            // XmlSerializer-generated types this flag tells an absent element apart from an
            // explicit false, which testing the bool itself could not do.
            if (a.HasAutoFocusSpecified)
            {
                gitem = new GItemPanelForBool("HasAutoFocus", a.HasAutoFocus
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HazardousMaterialType != null)
            {
                gitem = new GItemInfoOfStringLong("HazardousMaterialType",
                    a.HazardousMaterialType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HoursOfOperation != null)
            {
                gitem = new GItemInfoOfStringLong("HoursOfOperation",
                    a.HoursOfOperation, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.IncludedSoftware != null)
            {
                gitem = new GItemInfoOfStringLong("IncludedSoftware",
                    a.IncludedSoftware, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // This flag and all boolean flags after it pass 90, while HasAutoFocus above passes
            // 40.
            if (a.IncludesMp3PlayerSpecified)
            {
                gitem = new GItemPanelForBool("IncludesMp3Player", a.IncludesMp3Player
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Ingredients != null)
            {
                gitem = new GItemInfoOfStringLong("Ingredients",
                    a.Ingredients, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.InstrumentKey != null)
            {
                gitem = new GItemInfoOfStringLong("InstrumentKey",
                    a.InstrumentKey, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.IsAutographedSpecified)
            {
                gitem = new GItemPanelForBool("IsAutographed", a.IsAutographed
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.IsAdultProductSpecified)
            {
                gitem = new GItemPanelForBool("IsAdultProduct", a.IsAdultProduct
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.IsFragileSpecified)
            {
                gitem = new GItemPanelForBool("IsFragile", a.IsFragile
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.IsLabCreatedSpecified)
            {
                gitem = new GItemPanelForBool("IsLabCreated", a.IsLabCreated
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.IsMemorabiliaSpecified)
            {
                gitem = new GItemPanelForBool("IsMemorabilia", a.IsMemorabilia
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.IsPreannounceSpecified)
            {
                gitem = new GItemPanelForBool("IsPreannounce", a.IsPreannounce
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HasBurstModeSpecified)
            {
                gitem = new GItemPanelForBool("HasBurstMode", a.HasBurstMode
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HasInCameraEditingSpecified)
            {
                gitem = new GItemPanelForBool("HasInCameraEditing", a.HasInCameraEditing
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HasRedEyeReductionSpecified)
            {
                gitem = new GItemPanelForBool("HasRedEyeReduction", a.HasRedEyeReduction
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HasSelfTimerSpecified)
            {
                gitem = new GItemPanelForBool("HasSelfTimer", a.HasSelfTimer
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HasTripodMountSpecified)
            {
                gitem = new GItemPanelForBool("HasTripodMount", a.HasTripodMount
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HasVideoOutSpecified)
            {
                gitem = new GItemPanelForBool("HasVideoOut", a.HasVideoOut
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.HasViewfinderSpecified)
            {
                gitem = new GItemPanelForBool("HasViewfinder", a.HasViewfinder
                    , _itemPanelDetail2Container, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }


            if (a.ISBN != null)
            {
                gitem = new GItemInfoOfStringLong("ISBN",
                    a.ISBN, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // ISOEquivalent is a non-negative integer with units and uses that entry type, as
            // Batteries does.
            if (a.ISOEquivalent != null)
            {
                gitem = new GItemPanelForNonNegativeIntegerWithUnit("ISOEquivalent ", a.ISOEquivalent
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.IssuesPerYear != null)
            {
                gitem = new GItemInfoOfStringLong("IssuesPerYear",
                    a.IssuesPerYear, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }

            if (a.KeyboardDescription != null)
            {
                gitem = new GItemInfoOfStringLong("KeyboardDescription",
                    a.KeyboardDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Label is shown under a Japanese label in the detail area with the smaller value 10.
            if (a.Label != null)
            {
                gitem = new GItemInfoOfStringLong("レーベル",
                    a.Label, _itemPanelDetail2Container, 10, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Languages goes to the top-left area through its own entry type with 5; the languages
            // object is passed as a whole.
            if (a.Languages != null)
            {
                gitem = new GItemPanelForItemAttributesLanguages("Languages", a.Languages
                    , _itemPanelBigTopLeftContainer, 5, _mainControl);
                _GItemInfoList.Add(gitem);
            }

            if (a.LegalDisclaimer != null)
            {
                gitem = new GItemInfoOfStringLong("LegalDisclaimer",
                    a.LegalDisclaimer, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.LensType != null)
            {
                gitem = new GItemInfoOfStringLong("LensType",
                    a.LensType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.LineVoltage != null)
            {
                gitem = new GItemInfoOfStringLong("LineVoltage",
                    a.LineVoltage, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MacroFocusRange != null)
            {
                gitem = new GItemInfoOfStringLong("MacroFocusRange",
                    a.MacroFocusRange, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MagazineType != null)
            {
                gitem = new GItemInfoOfStringLong("MagazineType",
                    a.MagazineType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MalletHardness != null)
            {
                gitem = new GItemInfoOfStringLong("MalletHardness",
                    a.MalletHardness, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Manufacturer != null)
            {
                gitem = new GItemInfoOfStringLong("Manufacturer",
                    a.Manufacturer, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ManufacturerLaborWarrantyDescription != null)
            {
                gitem = new GItemInfoOfStringLong("ManufacturerLaborWarrantyDescription",
                    a.ManufacturerLaborWarrantyDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ManufacturerMaximumAge != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("ManufacturerMaximumAge",
                    a.ManufacturerMaximumAge, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ManufacturerMinimumAge != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("ManufacturerMinimumAge",
                    a.ManufacturerMinimumAge, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ManufacturerPartsWarrantyDescription != null)
            {
                gitem = new GItemInfoOfStringLong("ManufacturerPartsWarrantyDescription",
                    a.ManufacturerPartsWarrantyDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MaterialType != null)
            {
                gitem = new GItemInfoOfStringLong("MaterialType",
                    a.MaterialType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MaximumAperture != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("MaximumAperture",
                    a.MaximumAperture, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MaximumColorDepth != null)
            {
                gitem = new GItemInfoOfStringLong("MaximumColorDepth",
                    a.MaximumColorDepth, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MaximumFocalLength != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("MaximumFocalLength",
                    a.MaximumFocalLength, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MaximumHighResolutionImages != null)
            {
                gitem = new GItemPanelForNonNegativeIntegerWithUnit("MaximumHighResolutionImages",
                    a.MaximumHighResolutionImages, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MaximumHorizontalResolution != null)
            {
                gitem = new GItemPanelForNonNegativeIntegerWithUnit("MaximumHorizontalResolution",
                    a.MaximumHorizontalResolution, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MaximumLowResolutionImages != null)
            {
                gitem = new GItemInfoOfStringLong("MaximumLowResolutionImages",
                    a.MaximumLowResolutionImages, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MaximumResolution != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("MaximumResolution",
                    a.MaximumResolution, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MaximumShutterSpeed != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("MaximumShutterSpeed",
                    a.MaximumShutterSpeed, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MaximumVerticalResolution != null)
            {
                gitem = new GItemPanelForNonNegativeIntegerWithUnit("MaximumVerticalResolution",
                    a.MaximumVerticalResolution, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MaximumWeightRecommendation != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("MaximumWeightRecommendation",
                    a.MaximumWeightRecommendation, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MediaType != null)
            {
                gitem = new GItemInfoOfStringLong("MediaType",
                    a.MediaType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MemorySlotsAvailable != null)
            {
                gitem = new GItemInfoOfStringLong("MemorySlotsAvailable",
                    a.MemorySlotsAvailable, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MetalStamp != null)
            {
                gitem = new GItemInfoOfStringLong("MetalStamp",
                    a.MetalStamp, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MetalType != null)
            {
                gitem = new GItemInfoOfStringLong("MetalType",
                    a.MetalType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MiniMovieDescription != null)
            {
                gitem = new GItemInfoOfStringLong("MiniMovieDescription",
                    a.MiniMovieDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MinimumFocalLength != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("MinimumFocalLength",
                    a.MinimumFocalLength, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MinimumShutterSpeed != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("MinimumShutterSpeed",
                    a.MinimumShutterSpeed, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Model is routed to the top-left area with 80, a value no other entry uses.
            if (a.Model != null)
            {
                gitem = new GItemInfoOfStringLong("Model",
                    a.Model, _itemPanelBigTopLeftContainer, 80, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ModelYear != null)
            {
                gitem = new GItemInfoOfStringLong("ModelYear",
                    a.ModelYear, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ModemDescription != null)
            {
                gitem = new GItemInfoOfStringLong("ModemDescription",
                    a.ModemDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MonitorSize != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("MonitorSize",
                    a.MonitorSize, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MonitorViewableDiagonalSize != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("MonitorViewableDiagonalSize",
                    a.MonitorViewableDiagonalSize, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MouseDescription != null)
            {
                gitem = new GItemInfoOfStringLong("MouseDescription",
                    a.MouseDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MPN != null)
            {
                gitem = new GItemInfoOfStringLong("MPN",
                    a.MPN, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.MusicalStyle != null)
            {
                gitem = new GItemInfoOfStringLong("MusicalStyle",
                    a.MusicalStyle, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NativeResolution != null)
            {
                gitem = new GItemInfoOfStringLong("NativeResolution",
                    a.NativeResolution, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Neighborhood != null)
            {
                gitem = new GItemInfoOfStringLong("Neighborhood",
                    a.Neighborhood, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NetworkInterfaceDescription != null)
            {
                gitem = new GItemInfoOfStringLong("NetworkInterfaceDescription",
                    a.NetworkInterfaceDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NotebookDisplayTechnology != null)
            {
                gitem = new GItemInfoOfStringLong("NotebookDisplayTechnology",
                    a.NotebookDisplayTechnology, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NotebookPointingDeviceDescription != null)
            {
                gitem = new GItemInfoOfStringLong("NotebookPointingDeviceDescription",
                    a.NotebookPointingDeviceDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // NumberOfDiscs, NumberOfItems and NumberOfPages go to the top-left area, with 50, 40
            // and 30 respectively; the other NumberOf blocks stay in the detail area.
            if (a.NumberOfDiscs != null)
            {
                gitem = new GItemInfoOfStringLong("NumberOfDiscs",
                    a.NumberOfDiscs, _itemPanelBigTopLeftContainer, 50, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NumberOfIssues != null)
            {
                gitem = new GItemInfoOfStringLong("NumberOfIssues",
                    a.NumberOfIssues, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NumberOfItems != null)
            {
                gitem = new GItemInfoOfStringLong("NumberOfItems",
                    a.NumberOfItems, _itemPanelBigTopLeftContainer, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NumberOfKeys != null)
            {
                gitem = new GItemInfoOfStringLong("NumberOfKeys",
                    a.NumberOfKeys, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NumberOfPages != null)
            {
                gitem = new GItemInfoOfStringLong("NumberOfPages ",
                    a.NumberOfPages, _itemPanelBigTopLeftContainer, 30, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NumberOfPearls != null)
            {
                gitem = new GItemInfoOfStringLong("NumberOfPearls",
                    a.NumberOfPearls, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NumberOfRapidFireShots != null)
            {
                gitem = new GItemInfoOfStringLong("NumberOfRapidFireShots",
                    a.NumberOfRapidFireShots, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NumberOfStones != null)
            {
                gitem = new GItemInfoOfStringLong("NumberOfStones ",
                    a.NumberOfStones, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NumberOfStrings != null)
            {
                gitem = new GItemInfoOfStringLong("NumberOfStrings",
                    a.NumberOfStrings, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.NumberOfTracks != null)
            {
                gitem = new GItemInfoOfStringLong("NumberOfTracks ",
                    a.NumberOfTracks, _itemPanelDetail2Container, 10, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.OperatingSystem != null)
            {
                gitem = new GItemInfoOfStringLong("OperatingSystem",
                    a.OperatingSystem, _itemPanelDetail2Container, 10, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.OpticalSensorResolution != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("OpticalSensorResolution",
                    a.OpticalSensorResolution, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.OpticalZoom != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("OpticalZoom",
                    a.OpticalZoom, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // OriginalReleaseDate and ReleaseDate both go to the top-left area with 60.
            if (a.OriginalReleaseDate != null)
            {
                gitem = new GItemInfoOfStringLong("OriginalReleaseDate",
                    a.OriginalReleaseDate, _itemPanelBigTopLeftContainer, 60, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.OutputWattage != null)
            {
                gitem = new GItemInfoOfStringLong("OutputWattage",
                    a.OutputWattage, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Each package measure is turned into text here as value, a space and the units. For
            // example, a Length with Value 1.5 and Units "inches" becomes "1.5 inches".
            // PackageDimensions is tested again in each of the three blocks, and Value and Units
            // are used without further checks.
            if (a.PackageDimensions != null && a.PackageDimensions.Length != null)
            {
                gitem = new GItemInfoOfStringLong("PackageLength",
                    (a.PackageDimensions.Length.Value.ToString() + " " + a.PackageDimensions.Length.Units.ToString()), _itemPanelDetail2Container, 41, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Width passes 42 and Weight 43, following Length's 41; these three values appear
            // nowhere else in the method.
            if (a.PackageDimensions != null && a.PackageDimensions.Width != null)
            {
                gitem = new GItemInfoOfStringLong("PackageWidth",
                    (a.PackageDimensions.Width.Value.ToString() + " " + a.PackageDimensions.Width.Units.ToString()), _itemPanelDetail2Container, 42, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PackageDimensions != null && a.PackageDimensions.Weight != null)
            {
                gitem = new GItemInfoOfStringLong("PackageWeight",
                    (a.PackageDimensions.Weight.Value.ToString() + " " + a.PackageDimensions.Weight.Units.ToString()), _itemPanelDetail2Container, 43, _mainControl);
                _GItemInfoList.Add(gitem);
            }

            if (a.PearlLustre != null)
            {
                gitem = new GItemInfoOfStringLong("PearlLustre",
                    a.PearlLustre, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PearlMinimumColor != null)
            {
                gitem = new GItemInfoOfStringLong("PearlMinimumColor",
                    a.PearlMinimumColor, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PearlShape != null)
            {
                gitem = new GItemInfoOfStringLong("PearlShape",
                    a.PearlShape, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PearlStringingMethod != null)
            {
                gitem = new GItemInfoOfStringLong("PearlStringingMethod",
                    a.PearlStringingMethod, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PearlSurfaceBlemishes != null)
            {
                gitem = new GItemInfoOfStringLong("PearlSurfaceBlemishes",
                    a.PearlSurfaceBlemishes, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PearlType != null)
            {
                gitem = new GItemInfoOfStringLong("PearlType",
                    a.PearlType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PearlUniformity != null)
            {
                gitem = new GItemInfoOfStringLong("PearlUniformity",
                    a.PearlUniformity, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PhoneNumber != null)
            {
                gitem = new GItemInfoOfStringLong("PhoneNumber",
                    a.PhoneNumber, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PhotoFlashType != null)
            {
                gitem = new GItemPanelForStringsLong("PhotoFlashType", a.PhotoFlashType
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PictureFormat != null)
            {
                gitem = new GItemPanelForStringsLong("PictureFormat", a.PictureFormat
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Platform is multi-valued and routed to the top-left area; like the other string
            // arrays without an element test, any non-null array yields an entry.
            if (a.Platform != null)
            {
                gitem = new GItemPanelForStringsLong("Platform", a.Platform
                    , _itemPanelBigTopLeftContainer, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PriceRating != null)
            {
                gitem = new GItemInfoOfStringLong("PriceRating",
                    a.PriceRating, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ProcessorCount != null)
            {
                gitem = new GItemInfoOfStringLong("ProcessorCount",
                    a.ProcessorCount, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ProductGroup != null)
            {
                gitem = new GItemInfoOfStringLong("ProductGroup",
                    a.ProductGroup, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ProductTypeName != null)
            {
                gitem = new GItemInfoOfStringLong("ProductTypeName",
                    a.ProductTypeName, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ProductTypeSubcategory != null)
            {
                gitem = new GItemInfoOfStringLong("ProductTypeSubcategory",
                    a.ProductTypeSubcategory, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PromotionalTag != null)
            {
                gitem = new GItemInfoOfStringLong("PromotionalTag",
                    a.PromotionalTag, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.PublicationDate != null)
            {
                gitem = new GItemInfoOfStringLong("PublicationDate",
                    a.PublicationDate, _itemPanelBigTopLeftContainer, 90, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Publisher gets both a short small-panel entry and a long top-left entry under the
            // same Japanese label, each with 6.
            if (a.Publisher != null)
            {
                gitem = new GItemInfoOfString("発売元", a.Publisher,
                    _itemPanelSmallContainer, 6, _mainControl);
                _GItemInfoList.Add(gitem);
                gitem = new GItemInfoOfStringLong("発売元", a.Publisher,
                    _itemPanelBigTopLeftContainer, 6, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.POBoxShippingExcluded != null)
            {
                gitem = new GItemInfoOfStringLong("POBoxShippingExcluded",
                    a.POBoxShippingExcluded, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ReadingLevel != null)
            {
                gitem = new GItemInfoOfStringLong("ReadingLevel",
                    a.ReadingLevel, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ReturnMethod != null)
            {
                gitem = new GItemPanelForStringsLong("ReturnMethod", a.ReturnMethod
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.RecorderTrackCount != null)
            {
                gitem = new GItemInfoOfStringLong("RecorderTrackCount",
                    a.RecorderTrackCount, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.RegionCode != null)
            {
                gitem = new GItemInfoOfStringLong("RegionCode",
                    a.RegionCode, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }


            if (a.RegionOfOrigin != null)
            {
                gitem = new GItemInfoOfStringLong("RegionOfOrigin",
                    a.RegionOfOrigin, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ReleaseDate != null)
            {
                gitem = new GItemInfoOfStringLong("ReleaseDate",
                    a.ReleaseDate, _itemPanelBigTopLeftContainer, 60, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.RemovableMemory != null)
            {
                gitem = new GItemInfoOfStringLong("RemovableMemory",
                    a.RemovableMemory, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.RemovableStorage != null)
            {
                gitem = new GItemInfoOfStringLong("RemovableStorage",
                    a.RemovableStorage, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.RequiredVoltageRange != null)
            {
                gitem = new GItemInfoOfStringLong("RequiredVoltageRange",
                    a.RequiredVoltageRange, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ResolutionModes != null)
            {
                gitem = new GItemInfoOfStringLong("ResolutionModes",
                    a.ResolutionModes, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ReturnPolicy != null)
            {
                gitem = new GItemInfoOfStringLong("ReturnPolicy",
                    a.ReturnPolicy, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.RingSize != null)
            {
                gitem = new GItemInfoOfStringLong("RingSize",
                    a.RingSize, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // RunningTime is a decimal with units and is shown through the decimal-with-units
            // entry in the detail area.
            if (a.RunningTime != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("RunningTime",
                    a.RunningTime, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SecondaryCacheSize != null)
            {
                gitem = new GItemPanelForNonNegativeIntegerWithUnit("SecondaryCacheSize",
                    a.SecondaryCacheSize, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SettingType != null)
            {
                gitem = new GItemInfoOfStringLong("SettingType",
                    a.SettingType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.ShaftMaterialType != null)
            {
                gitem = new GItemInfoOfStringLong("ShaftMaterialType",
                    a.ShaftMaterialType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Size != null)
            {
                gitem = new GItemInfoOfStringLong("Size",
                    a.Size, _itemPanelDetail2Container, 10, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SizePerPearl != null)
            {
                gitem = new GItemInfoOfStringLong("SizePerPearl",
                    a.SizePerPearl, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SkillLevel != null)
            {
                gitem = new GItemInfoOfStringLong("SkillLevel",
                    a.SkillLevel, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SKU != null)
            {
                gitem = new GItemInfoOfStringLong("SKU",
                    a.SKU, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SoldInStores != null)
            {
                gitem = new GItemInfoOfStringLong("SoldInStores",
                    a.SoldInStores, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SoundCardDescription != null)
            {
                gitem = new GItemInfoOfStringLong("SoundCardDescription",
                    a.SoundCardDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SpeakerCount != null)
            {
                gitem = new GItemInfoOfStringLong("SpeakerCount",
                    a.SpeakerCount, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SpeakerDescription != null)
            {
                gitem = new GItemInfoOfStringLong("SpeakerDescription",
                    a.SpeakerDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }


            if (a.SpecialFeatures != null)
            {
                gitem = new GItemPanelForStringsLong("SpecialFeatures",
                    a.SpecialFeatures, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.StoneClarity != null)
            {
                gitem = new GItemInfoOfStringLong("StoneClarity",
                    a.StoneClarity, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.StoneColor != null)
            {
                gitem = new GItemInfoOfStringLong("StoneColor",
                    a.StoneColor, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.StoneCut != null)
            {
                gitem = new GItemInfoOfStringLong("StoneCut",
                    a.StoneCut, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.StoneShape != null)
            {
                gitem = new GItemInfoOfStringLong("StoneShape",
                    a.StoneShape, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.StoneWeight != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("StoneWeight",
                    a.StoneWeight, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Studio != null)
            {
                gitem = new GItemInfoOfStringLong("Studio",
                    a.Studio, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // SubscriptionLength is a non-negative integer with units and uses that entry type.
            if (a.SubscriptionLength != null)
            {
                gitem = new GItemPanelForNonNegativeIntegerWithUnit("SubscriptionLength", a.SubscriptionLength
                    , _itemPanelDetail2Container, 40, _mainControl); 
                _GItemInfoList.Add(gitem);
            }

            if (a.SupportedImageType != null)
            {
                gitem = new GItemPanelForStringsLong("SupportedImageType", a.SupportedImageType
                    , _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }

            if (a.SupportedMediaSize != null)
            {
                gitem = new GItemInfoOfStringLong("SupportedMediaSize",
                    a.SupportedMediaSize, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SystemBusSpeed != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("SystemBusSpeed",
                    a.SystemBusSpeed, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SystemMemorySize != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("SystemMemorySize",
                    a.SystemMemorySize, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SystemMemorySizeMax != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("SystemMemorySizeMax",
                    a.SystemMemorySizeMax, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.SystemMemoryType != null)
            {
                gitem = new GItemInfoOfStringLong("SystemMemoryType",
                    a.SystemMemoryType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TellingPageIndicator != null)
            {
                gitem = new GItemInfoOfStringLong("TellingPageIndicator",
                    a.TellingPageIndicator, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TheatricalReleaseDate != null)
            {
                gitem = new GItemInfoOfStringLong("TheatricalReleaseDate",
                    a.TheatricalReleaseDate, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            // Title is the only attribute that gets a small-panel entry without a top-left
            // counterpart; it passes 1, as the ASIN entries do.
            if (a.Title != null)
            {
                gitem = new GItemInfoOfString("タイトル", a.Title,
                    _itemPanelSmallContainer, 1, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalDiamondWeight != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("TotalDiamondWeight",
                    a.TotalDiamondWeight, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalExternalBaysFree != null)
            {
                gitem = new GItemInfoOfStringLong("TotalExternalBaysFree",
                    a.TotalExternalBaysFree, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalFirewirePorts != null)
            {
                gitem = new GItemInfoOfStringLong("TotalFirewirePorts",
                    a.TotalFirewirePorts, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalGemWeight != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("TotalGemWeight",
                    a.TotalGemWeight, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalInternalBaysFree != null)
            {
                gitem = new GItemInfoOfStringLong("TotalInternalBaysFree",
                    a.TotalInternalBaysFree, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalMetalWeight != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("TotalMetalWeight",
                    a.TotalMetalWeight, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalNTSCPALPorts != null)
            {
                gitem = new GItemInfoOfStringLong("TotalNTSCPALPorts",
                    a.TotalNTSCPALPorts, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalParallelPorts != null)
            {
                gitem = new GItemInfoOfStringLong("TotalParallelPorts",
                    a.TotalParallelPorts, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalPCCardSlots != null)
            {
                gitem = new GItemInfoOfStringLong("TotalPCCardSlots",
                    a.TotalPCCardSlots, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalPCISlotsFree != null)
            {
                gitem = new GItemInfoOfStringLong("TotalPCISlotsFree",
                    a.TotalPCISlotsFree, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalSerialPorts != null)
            {
                gitem = new GItemInfoOfStringLong("TotalSerialPorts",
                    a.TotalSerialPorts, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalSVideoOutPorts != null)
            {
                gitem = new GItemInfoOfStringLong("TotalSVideoOutPorts",
                    a.TotalSVideoOutPorts, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalUSB2Ports != null)
            {
                gitem = new GItemInfoOfStringLong("TotalUSB2Ports",
                    a.TotalUSB2Ports, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalUSBPorts != null)
            {
                gitem = new GItemInfoOfStringLong("TotalUSBPorts",
                    a.TotalUSBPorts, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.TotalVGAOutPorts != null)
            {
                gitem = new GItemInfoOfStringLong("TotalVGAOutPorts",
                    a.TotalVGAOutPorts, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.UPC != null)
            {
                gitem = new GItemInfoOfStringLong("UPC",
                    a.UPC, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.VariationDenomination != null)
            {
                gitem = new GItemInfoOfStringLong("VariationDenomination ",
                    a.VariationDenomination, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.VariationDescription != null)
            {
                gitem = new GItemInfoOfStringLong("VariationDescription",
                    a.VariationDescription, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.Warranty != null)
            {
                gitem = new GItemInfoOfStringLong("Warranty",
                    a.Warranty, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.WatchMovementType != null)
            {
                gitem = new GItemInfoOfStringLong("WatchMovementType",
                    a.WatchMovementType, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }
            if (a.WaterResistanceDepth != null)
            {
                gitem = new GItemPanelForDecimalWithUnits("WaterResistanceDepth",
                    a.WaterResistanceDepth, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }

            // This is the last attribute block. Any new block must also be placed before the sort
            // below, or its entry would never get a control added.
            if (a.WirelessMicrophoneFrequency != null)
            {
                gitem = new GItemInfoOfStringLong("WirelessMicrophoneFrequency",
                    a.WirelessMicrophoneFrequency, _itemPanelDetail2Container, 40, _mainControl);
                _GItemInfoList.Add(gitem);
            }

            // List.Sort with no comparer uses GItemInfo's own comparison and throws
            // InvalidOperationException if the type provides none. The sort is not stable, so
            // entries that compare equal need not keep the order of the if blocks. Sorting the
            // combined list once orders the entries for all three containers in one pass.
            _GItemInfoList.Sort();
            // Controls are added only after sorting, so each container receives its entries in
            // sorted order. Each entry carries the target container given when it was built.
            foreach (GItemInfo itm in _GItemInfoList)
            {
                // GetUserControlPanel is called once per entry here, and the result goes into that
                // entry's own container.
                itm.Container.Controls.Add(itm.GetUserControlPanel());
            }
        }

        #region IResisterMainControlable メンバ

        /// <summary>
        /// Must run before ShowItemToPanels, ALLClearUp and CopyAsinToSRMP, since those pass or
        /// call _mainControl. A second call replaces the reference only for entries and parts
        /// created afterwards.
        /// </summary>
        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }

        #endregion

        /// <summary>
        /// Returns the same big panel instance that was passed to the constructor.
        /// </summary>
        internal ItemPanelBig GetIteMPanelBig()
        {
            return _itemPanelBig;
        }

        /// <summary>
        /// Does nothing before the first ShowItemToPanels or after ALLClearUp. Otherwise it hands
        /// the shown item's ASIN to MainControl, and that ASIN is null if the item had none.
        /// </summary>
        internal void CopyAsinToSRMP()
        {
            if (_gari != null && _gari.ITEM != null)
                _mainControl.CopyAmazonAsinToSRMP(_gari.ITEM.ASIN);
        }
    }
}
