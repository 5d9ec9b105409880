namespace AmazonProductAdvtApi {
    
    
    /// <summary>
    /// MultiOperationResponse complex type
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WseWsdl3", "3.0.5305.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.amazon.com/AWSECommerceService/2009-03-31")]
    public class MultiOperationResponse {
        
        private OperationRequest operationRequestField;
        
        private HelpResponse helpResponseField;
        
        private ItemSearchResponse itemSearchResponseField;
        
        private ItemLookupResponse itemLookupResponseField;
        
        private ListSearchResponse listSearchResponseField;
        
        private ListLookupResponse listLookupResponseField;
        
        private CustomerContentSearchResponse customerContentSearchResponseField;
        
        private CustomerContentLookupResponse customerContentLookupResponseField;
        
        private SimilarityLookupResponse similarityLookupResponseField;
        
        private SellerLookupResponse sellerLookupResponseField;
        
        private CartGetResponse cartGetResponseField;
        
        private CartAddResponse cartAddResponseField;
        
        private CartCreateResponse cartCreateResponseField;
        
        private CartModifyResponse cartModifyResponseField;
        
        private CartClearResponse cartClearResponseField;
        
        private TransactionLookupResponse transactionLookupResponseField;
        
        private SellerListingSearchResponse sellerListingSearchResponseField;
        
        private SellerListingLookupResponse sellerListingLookupResponseField;
        
        private TagLookupResponse tagLookupResponseField;
        
        private BrowseNodeLookupResponse browseNodeLookupResponseField;
        
        private VehicleSearchResponse vehicleSearchResponseField;
        
        private VehiclePartSearchResponse vehiclePartSearchResponseField;
        
        private VehiclePartLookupResponse vehiclePartLookupResponseField;
        
        public OperationRequest OperationRequest {
            get {
                return this.operationRequestField;
            }
            set {
                this.operationRequestField = value;
            }
        }
        
        public HelpResponse HelpResponse {
            get {
                return this.helpResponseField;
            }
            set {
                this.helpResponseField = value;
            }
        }
        
        public ItemSearchResponse ItemSearchResponse {
            get {
                return this.itemSearchResponseField;
            }
            set {
                this.itemSearchResponseField = value;
            }
        }
        
        public ItemLookupResponse ItemLookupResponse {
            get {
                return this.itemLookupResponseField;
            }
            set {
                this.itemLookupResponseField = value;
            }
        }
        
        public ListSearchResponse ListSearchResponse {
            get {
                return this.listSearchResponseField;
            }
            set {
                this.listSearchResponseField = value;
            }
        }
        
        public ListLookupResponse ListLookupResponse {
            get {
                return this.listLookupResponseField;
            }
            set {
                this.listLookupResponseField = value;
            }
        }
        
        public CustomerContentSearchResponse CustomerContentSearchResponse {
            get {
                return this.customerContentSearchResponseField;
            }
            set {
                this.customerContentSearchResponseField = value;
            }
        }
        
        public CustomerContentLookupResponse CustomerContentLookupResponse {
            get {
                return this.customerContentLookupResponseField;
            }
            set {
                this.customerContentLookupResponseField = value;
            }
        }
        
        public SimilarityLookupResponse SimilarityLookupResponse {
            get {
                return this.similarityLookupResponseField;
            }
            set {
                this.similarityLookupResponseField = value;
            }
        }
        
        public SellerLookupResponse SellerLookupResponse {
            get {
                return this.sellerLookupResponseField;
            }
            set {
                this.sellerLookupResponseField = value;
            }
        }
        
        public CartGetResponse CartGetResponse {
            get {
                return this.cartGetResponseField;
            }
            set {
                this.cartGetResponseField = value;
            }
        }
        
        public CartAddResponse CartAddResponse {
            get {
                return this.cartAddResponseField;
            }
            set {
                this.cartAddResponseField = value;
            }
        }
        
        public CartCreateResponse CartCreateResponse {
            get {
                return this.cartCreateResponseField;
            }
            set {
                this.cartCreateResponseField = value;
            }
        }
        
        public CartModifyResponse CartModifyResponse {
            get {
                return this.cartModifyResponseField;
            }
            set {
                this.cartModifyResponseField = value;
            }
        }
        
        public CartClearResponse CartClearResponse {
            get {
                return this.cartClearResponseField;
            }
            set {
                this.cartClearResponseField = value;
            }
        }
        
        public TransactionLookupResponse TransactionLookupResponse {
            get {
                return this.transactionLookupResponseField;
            }
            set {
                this.transactionLookupResponseField = value;
            }
        }
        
        public SellerListingSearchResponse SellerListingSearchResponse {
            get {
                return this.sellerListingSearchResponseField;
            }
            set {
                this.sellerListingSearchResponseField = value;
            }
        }
        
        public SellerListingLookupResponse SellerListingLookupResponse {
            get {
                return this.sellerListingLookupResponseField;
            }
            set {
                this.sellerListingLookupResponseField = value;
            }
        }
        
        public TagLookupResponse TagLookupResponse {
            get {
                return this.tagLookupResponseField;
            }
            set {
                this.tagLookupResponseField = value;
            }
        }
        
        public BrowseNodeLookupResponse BrowseNodeLookupResponse {
            get {
                return this.browseNodeLookupResponseField;
            }
            set {
                this.browseNodeLookupResponseField = value;
            }
        }
        
        public VehicleSearchResponse VehicleSearchResponse {
            get {
                return this.vehicleSearchResponseField;
            }
            set {
                this.vehicleSearchResponseField = value;
            }
        }
        
        public VehiclePartSearchResponse VehiclePartSearchResponse {
            get {
                return this.vehiclePartSearchResponseField;
            }
            set {
                this.vehiclePartSearchResponseField = value;
            }
        }
        
        public VehiclePartLookupResponse VehiclePartLookupResponse {
            get {
                return this.vehiclePartLookupResponseField;
            }
            set {
                this.vehiclePartLookupResponseField = value;
            }
        }
    }
}
