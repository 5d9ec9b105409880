/*
 * Acts as the hub between the search window's panels. It keeps one reference to each component
 * passed to its constructor and forwards each request to the component that handles it. Search
 * conditions from the revise panel, the tree, the list window and the watch control all end up in
 * the executing list and the ProcessExecute queue. The sequence starts only when an add leaves
 * exactly one queued item. Responses come back through SomeResponseReturnedFormProcessExecute.
 * Watch-condition runs go to CWControl; the rest go to the executing and result lists, and their
 * reviews and offers are cached in Constant's hash tables. Other methods swap child controls
 * inside the main panel and the big item panel.
 */
using System;
using System.Collections.Generic;
using AmazonSearch;
using System.Windows.Forms;

namespace AmazonSearch
{
    /// <summary>
    /// Keeps no state of its own beyond these fourteen component references; queue contents, the
    /// saved tree and the caches live in the referenced objects and in Constant.
    /// </summary>
    public class MainControl 
    {
        private AmazonSearchMainPanel _amazonSearchMainPanel;

        private SearchReviseMainPanel _searchReviseMP;

        /// <summary>
        /// List of conditions sent for execution; AddToExecutingGscList keeps conditions whose
        /// ProcessNumber equals Constant.FromWCProcessNo out of it.
        /// </summary>
        private ExcutingGSearchConditionListPanel _excutingSGCLP;

        private ResultItemsList _resultIL;

        private GsearchTreeView _gSearchTreeView;

        /// <summary>
        /// Owns the execution queue; this class only adds to it, reads its count, clears it and
        /// starts it.
        /// </summary>
        private ProcessExecute _processExecute;

        private MakeUpItemPanels _makeUpItemPanels;

        private ShoppingCartPanel _shoppingCartPanel;

        private ProductDescription _productDescription;

        private SimpleBrowser _simpleBrowser;

        private WatchChangingBig _watchChangeingBig;

        /// <summary>
        /// Watch-condition control: it submits conditions through TaskRecivedFromCWControl and gets
        /// their responses back from SomeResponseReturnedFormProcessExecute.
        /// </summary>
        private CWControl _cwControl;

        private FavorateURLForm _fURLForm;
        
        private LinkBig _linkBig;

        /// <summary>
        /// Every reference is stored as given, with no null checks, so each later call relies on
        /// the caller having passed a live component.
        /// </summary>
        public MainControl(AmazonSearchMainPanel amazonSearchMainPanel, SearchReviseMainPanel searchReviseMP, ExcutingGSearchConditionListPanel excutingSGCLP, ResultItemsList resultIL, GsearchTreeView gSearchTreeView, ProcessExecute processExecute, MakeUpItemPanels makeUpItemPanels, ShoppingCartPanel shoppingCartPanel, ProductDescription productDescription, SimpleBrowser simpleBrowser,WatchChangingBig watchChanging, CWControl cwControl,FavorateURLForm furlForm,LinkBig linkBig)
        {
            this._amazonSearchMainPanel = amazonSearchMainPanel;
            this._searchReviseMP = searchReviseMP;
            this._excutingSGCLP = excutingSGCLP;
            this._resultIL = resultIL;
            this._gSearchTreeView = gSearchTreeView;
            this._processExecute = processExecute;
            this._makeUpItemPanels = makeUpItemPanels;
            this._shoppingCartPanel = shoppingCartPanel;
            this._productDescription = productDescription;
            this._simpleBrowser = simpleBrowser;
            this._watchChangeingBig = watchChanging;
            this._cwControl = cwControl;
            this._fURLForm = furlForm;
            this._linkBig = linkBig;
            // Stamps Constant.StartTime with the moment this hub was built.
            Constant.StartTime = System.DateTime.Now;
        }

        /// <summary>
        /// The file actions below delegate straight to the tree view, which owns the saved
        /// condition file.
        /// </summary>
        internal void MakeAndSaveNewFileToTreeFromAmazonMain()
        {
            this._gSearchTreeView.ClearAndMakeNodeAndSaveAndLoadWithCurrentFilename();
        }

        internal void SaveFileToTreeFromAmazonMain()
        {
            this._gSearchTreeView.Save();
        }

        internal void EnsureSaveAndOpenFileToTreeFromAmazonMain()
        {
            this._gSearchTreeView.EnsureSaveAndOpenFile();
        }
        
        internal void SaveAsToTreeFromAmazonMain()
        {
            this._gSearchTreeView.SaveAs();
        }

        internal void ShowNewPageToSRMPFromAmazonMain(int page)
        {
            this._searchReviseMP.ShowPage(page);
        }

        /// <summary>
        /// Makes the same call as SaveFileToTreeFromAmazonMain.
        /// </summary>
        internal void SaveTreeToTreeFromAmazonMain()
        {
            this._gSearchTreeView.Save();
        }

        internal void RemoveAllTreetoTreeFromAmazonMain()
        {
            this._gSearchTreeView.RemoveAllTreeFormMainControl();
        }

        internal void LoadCurrentFileToTreeFromAmazonMain()
        {
            this._gSearchTreeView.LoadCurrentFile();

        }
        
        /// <summary>
        /// Shows page 0 of the revise panel; SetNewModeToSearchConditionPanelFormGsearchTreeView
        /// instead sets its Mode to New.
        /// </summary>
        internal void SetNewModeToSRMPFromASM()
        {
            this._searchReviseMP.ShowPage(0);            
        }

        internal void ExecutePassedNoticeDayConditions()
        {
            this._gSearchTreeView.ExecutePassedNoticeDayConditonsFormAmazonMain();
        }

        internal void InitGsearchConditionsFormMainMenu()
        {
            this._gSearchTreeView.GsearchConditionInit();
        }

        internal void SearchReviseMPSetNew()
        {
            this._searchReviseMP.SetNew();
        }

        internal void LoadWatchCondition()
        {
            this._cwControl.LoadWatchConditionFormAmazonSearchMain();
        }
        
        internal void ResetAssocateSetting()
        {
            this._linkBig.SetAssociateSetting();
        }

        /// <summary>
        /// Unlike ResetAssocateSetting, this also recomputes the result list's height after
        /// reapplying the associate setting.
        /// </summary>
        internal void ReflectAssociateIDChange()
        {
            this._linkBig.SetAssociateSetting();
            this._resultIL.SetHeight();
        }

        internal void MakeStartSquenceFormEGSLP()
        {
            this._processExecute.MakeWaitigStateFromMainControl();
        }

        /// <summary>
        /// A condition with none of the required fields filled is rejected with a message and
        /// nothing is queued. Otherwise it is shown in the executing list and then queued.
        /// StartSquenece runs only when the count after the add is exactly 1, meaning the queue was
        /// empty. For example, adding to an empty queue gives 1 and starts it; adding to a queue
        /// holding 2 gives 3 and starts nothing, leaving continuation to
        /// OneBlockOfGsearchEndFromProcessExecute.
        /// </summary>
        public void SearchReviseMainPanelNewOrReviseExecute_Click(GSearchCondition gsc)
        {
            if (!gsc.SearchOrLookUpConditionFilFulled)
            {
                MessageBox.Show("茶色の文字の部分の少なくとも一つは入力してください");
                return;
            }
            this._excutingSGCLP.AddGSearchCondition(gsc);
            this._processExecute.AddgscToQue(gsc);
            if (this._processExecute.ReaminsInQue() == 1)
            {
                _processExecute.StartSquenece();
            }
        }

        public void SearchReviseMainPanelReserve_Click(GSearchCondition gsc)
        {
            this._gSearchTreeView.ReserveTHisGSC(gsc);
        }

        /// <summary>
        /// Applies the same validation as the new/revise handler, then takes the shared
        /// AddGserachContionToExecutingList path, which repeats the list, queue and start-on-one
        /// steps.
        /// </summary>
        public void SearchReviseMainPanelReviseExecute_Click(GSearchCondition gsc)
        {
            if (!gsc.SearchOrLookUpConditionFilFulled)
            {
                MessageBox.Show("茶色の文字の部分の少なくとも一つは入力してください");
                return;
            }
            AddGserachContionToExecutingList(gsc);
        }

        public bool CheckIsThatGSCexistIntree(GSearchCondition gsc)
        {
            return this._gSearchTreeView.isThatGSCexistInTree(gsc);
        }

        internal void SetFocusOnNewFolderToGsearchFromTreeViewSearchConditionPanel()
        {
            this._gSearchTreeView.SetFocusOnNew();
        }

        internal void overWriteThisToGSearchTreeFromSearchReviseMPC(GSearchCondition _gSearchConditon)
        {
            this._gSearchTreeView.overWriteThisGsearchFormSearchReviseMPC(_gSearchConditon);
        }
        
        /// <summary>
        /// Skips updates for runs whose ProcessNumber equals Constant.FromWCProcessNo, because
        /// AddToExecutingGscList never put those conditions into the executing list.
        /// </summary>
        public void StateOfExecutingGSPChanged(GSearchCondition gsp, List<AmazonProductAdvtApi.Item> listItem)
        {
            if (gsp.ProcessNumber != Constant.FromWCProcessNo)
            {
                this._excutingSGCLP.ChangeStateOfGSearchCondition(gsp, listItem);
            }
        }

        /// <summary>
        /// Routes one response by its condition's process number. The two tests below are exact
        /// opposites, so each response takes exactly one route: watch-condition runs go only to
        /// CWControl. All others update the executing list's result count, state and error message,
        /// are added to the result list, and feed the review and offer caches.
        /// </summary>
        public void SomeResponseReturnedFormProcessExecute(GscAndResponsItems gapi)
        {
            if (gapi.GetGSearchCondition().ProcessNumber != Constant.FromWCProcessNo)
            {
                this._excutingSGCLP.ChangeResultCountFromGSearchCondition(gapi.GetGSearchCondition());
                this._excutingSGCLP.ChangeStateOfGSearchCondition(gapi.GetGSearchCondition(), gapi.ItemList);
                this._excutingSGCLP.ChangeErrorMessageFromGSearchCondition(gapi.GetGSearchCondition());
            }
            if (gapi.GetGSearchCondition().ProcessNumber == Constant.FromWCProcessNo)
            {
                this._cwControl.SendedGSCReturnd(gapi);
            }
            else
            {
                this._resultIL.AddGscAndResponsItems(gapi);
                if (gapi != null)
                {
                    // Each review is wrapped with the item's ASIN and its index i. It is added
                    // under its GetHashKey value only when that key is absent, so an existing
                    // entry is never replaced. An item with three reviews yields wrappers for
                    // indexes 0, 1 and 2.
                    foreach (AmazonProductAdvtApi.Item item in gapi.ItemList)
                    {
                        if (item != null )
                        {
                            if(item.CustomerReviews != null )
                            {
                                if(item.CustomerReviews.Review != null)
                                {
                                    for (int i = 0; i < item.CustomerReviews.Review.Length; i++)
                                    {
                                        GCustomersViewForHash gcustomersViewforHashTemp = new GCustomersViewForHash(item.ASIN, i, item.CustomerReviews.Review[i]);
                                        if (!Constant.gCustomersViewForHashTable.Contains(gcustomersViewforHashTemp.GetHashKey()))
                                        {
                                            Constant.gCustomersViewForHashTable.Add(gcustomersViewforHashTemp.GetHashKey(), gcustomersViewforHashTemp);
                                        }
                                    }
                                }
                            }
                        }
                    }
          
                    // An offer entry is cached only when the item has an Offer array and
                    // TotalOfferPages parses to a number above 0. The entry is built with page
                    // number 1 and the searching condition. For example, "0" skips the item and
                    // "3" adds one entry. int.Parse throws FormatException on non-numeric text,
                    // which ends this method at that item.
                    foreach (AmazonProductAdvtApi.Item item in gapi.ItemList)
                    {
                        if (item != null && item.Offers != null)
                        {
                            if (item.Offers.Offer != null)
                            {
                                if (item.Offers.TotalOfferPages != null )
                                {
                                    if ((int.Parse(item.Offers.TotalOfferPages)) > 0)
                                    {
                                        GOfferForHash gofferForHashTemp = new GOfferForHash(item.ASIN, 1, item.Offers.Offer, gapi.GetGSearchCondition());
                                        if (!Constant.gOfferForHashTable.Contains(gofferForHashTemp.GetHashKey()))
                                        {
                                            Constant.gOfferForHashTable.Add(gofferForHashTemp.GetHashKey(), gofferForHashTemp);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
        }


        /// <summary>
        /// Called when ProcessExecute finishes one block; calling StartSquenece again lets
        /// processing go on from the queue's current state.
        /// </summary>
        public void OneBlockOfGsearchEndFromProcessExecute()
        {
            this._processExecute.StartSquenece();
        }

        /// <summary>
        /// Selecting a condition in the executing list brings three other views to it: its tree
        /// node, the revise panel (marked dirty), and the result list's items for it.
        /// </summary>
        public void SelectedItemChangedFormExecutionGsearchConditionList(GSearchCondition gsc)
        {
            this._gSearchTreeView.ShowNodewhichHasThisGSC(gsc);
            this._searchReviseMP.ShowConditionOnpanelAndMakeSRMPDirty(gsc);
            this._resultIL.ShowItemsThatHasGSC(gsc);
        }

        /// <summary>
        /// Empties the waiting queue and moves the tree's focus to its new entry.
        /// </summary>
        public void ClearExecuteWaitingQue()
        {
            this._processExecute.ClearQue();
            this._gSearchTreeView.SetFocusOnNew();
        }

        public void MakeExecutiongGsearchConditionListBackColorWhite()
        {
        }

        public void ChangeEGSCLPbuttonState(bool on)
        {
            this._excutingSGCLP.ChangeClearButtonState(on);
        }

        public void MakeWatchingChangeBigShow()
        {
            this._amazonSearchMainPanel.AddWatchingChangeBig();
        }
        public void MakeLinkBigShow()
        {
            this._amazonSearchMainPanel.AddLinkBig();
        }

        internal void SetDataForISRequestToWatchingChangeBig(GARIAndReadyForWatchChanging gariarfwc)
        {
            this._watchChangeingBig.SetDataForISRequest(gariarfwc);
        }

        /// <summary>
        /// A null selection clears the item panels and the product description, then returns.
        /// Otherwise the condition that produced the item is shown in the executing list, the tree
        /// and the revise panel. When Constant.ProductDescriptionShowed is true, the description
        /// gets the ASIN and LoadData runs before the panels are filled. Otherwise the ASIN is only
        /// stored, without LoadData.
        /// </summary>
        public void SelectedItemChangedFormResultIL(GscAndResponsItem gari)
        {
            if (gari == null)
            {
                this._makeUpItemPanels.ALLClearUp();
                this._productDescription.Clear();
                return;
            }
            this._excutingSGCLP.ShowConditionThatHasGSC(gari.GSC);
            this._gSearchTreeView.ShowNodewhichHasThisGSC(gari.GSC);
            this._searchReviseMP.ShowConditionOnpanelAndMakeSRMPDirty(gari.GSC);
            if (!Constant.ProductDescriptionShowed)
            {
                this._makeUpItemPanels.ShowItemToPanels(gari);
                this._productDescription.SetAsin(gari.ITEM.ASIN);
            }
            else
            {
                this._productDescription.SetAsin(gari.ITEM.ASIN);
                this._productDescription.LoadData();
                this._makeUpItemPanels.ShowItemToPanels(gari);
            }
        }

        /// <summary>
        /// Both this and NoItemIsSelectedFromResultIL clear the item panels; only the empty-list
        /// case also refocuses the tree.
        /// </summary>
        public void NoItemIsInListFromResultIL()
        {
            this._makeUpItemPanels.ALLClearUp();
            this._gSearchTreeView.SetFocusOnNew();
        }

        public void NoItemIsSelectedFromResultIL()
        {
            this._makeUpItemPanels.ALLClearUp();
        }

        public void MakeResultILBackColorWihte()
        {
            this._resultIL.MakeBackColorAllWhite();
        }

        internal void SetDataForILRequestToWatchingChangeBig(GscAndResponsItem gari)
        {
            this._watchChangeingBig.SetDataForILRequest(gari);
        }

        internal void SetDataToLinkBig(List<GscAndResponsItem> gariList)
        {
           this._linkBig.SetData(gariList);
        }

        internal void MakeMeBigFormItemPanelSmall()
        {
            this._amazonSearchMainPanel.RemoveItemPanelSmallAndAddItemPanelBig();
        }

        internal void MakeMeProductDescription()
        {
            this._amazonSearchMainPanel.RemoveItemPanelBigAndAddProductDescription();
        }

        internal void MakeMeSmallFormItemPanelBIg()
        {
            this._amazonSearchMainPanel.RemoveItemPanelBigAndAddItemPanelSmall();
        }

        /// <summary>
        /// The Big/Small pairs below swap what fills the big item panel's fill container. Each Big
        /// method removes SplitContainer1 and adds an enlarged view; the matching Small method
        /// removes that view and adds SplitContainer1 back. A Small call therefore expects its Big
        /// counterpart to have run first.
        /// </summary>
        internal void MakeMeBigFromGImageView()
        {
            this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Remove(
               this._makeUpItemPanels.GetIteMPanelBig().GetSplitContainer1()
                );
              this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Add(
                this._makeUpItemPanels.GetIteMPanelBig().GetGItemView()
                );
        }

        /// <summary>
        /// Adding a control to another Controls collection takes it out of its old parent. The Big
        /// call moved the item view out of its image-view container, so it goes back there before
        /// SplitContainer1 returns.
        /// </summary>
        internal void MakeMeSmallFromGImageView()
        {
              this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Remove(
                   this._makeUpItemPanels.GetIteMPanelBig().GetGItemView()
                   );
              this._makeUpItemPanels.GetIteMPanelBig().GetGImageViewContainer().Controls.Add(
                      this._makeUpItemPanels.GetIteMPanelBig().GetGItemView()
                      );
              this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Add(
                      this._makeUpItemPanels.GetIteMPanelBig().GetSplitContainer1()
                      );
        }

        internal void MakeMeBigFromMarketPlaceSmall()
        {
            this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Remove(
                       this._makeUpItemPanels.GetIteMPanelBig().GetSplitContainer1()
                       );
            this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Add(
                       this._makeUpItemPanels.GetIteMPanelBig().GetMarketBig()
                       );
        }

        /// <summary>
        /// Unlike the image, customer and editorial views, the market view is not returned to
        /// another container; it is only removed from the fill container.
        /// </summary>
        internal void MakeMeSmallFromMarketBig()
        {
                       this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Remove(
                       this._makeUpItemPanels.GetIteMPanelBig().GetMarketBig()
                       );
                       this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Add(
                       this._makeUpItemPanels.GetIteMPanelBig().GetSplitContainer1()
                       );
        }

        internal void makeMeBigFromCustomersVew()
        {
            this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Remove(
                      this._makeUpItemPanels.GetIteMPanelBig().GetSplitContainer1()
                      );
            this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Add(
                      this._makeUpItemPanels.GetIteMPanelBig().GetCustomerViewPaneParent()
                     );
        }

        /// <summary>
        /// The customer view goes back onto the big panel's first tab page once it leaves the fill
        /// container.
        /// </summary>
        internal void MakeMeSmallFromCustomersView()
        {

            this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Remove(
                      this._makeUpItemPanels.GetIteMPanelBig().GetCustomerViewPaneParent()
                     );
                        this._makeUpItemPanels.GetIteMPanelBig().GetTabPage1Control().Controls.Add(
                        this._makeUpItemPanels.GetIteMPanelBig().GetCustomerViewPaneParent()
                        );
                this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Add(
                        this._makeUpItemPanels.GetIteMPanelBig().GetSplitContainer1()
                        );
        }

        internal void makeMeBigFromEditorialView()
        {
                this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Remove(
                          this._makeUpItemPanels.GetIteMPanelBig().GetSplitContainer1()
                          );
                this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Add(
                          this._makeUpItemPanels.GetIteMPanelBig().GetEditorialViews()
                          );
        }

        /// <summary>
        /// The editorial view is read once into eview, then returned to the fifth tab page after
        /// SplitContainer1 is back in the fill container.
        /// </summary>
        internal void MakeMeSmallFromEditorialView()
        {
            EditorialViews eview = this._makeUpItemPanels.GetIteMPanelBig().GetEditorialViews();

            this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Remove(
                          eview
                          );
                    this._makeUpItemPanels.GetIteMPanelBig().GetFillContainer().Controls.Add(
                          this._makeUpItemPanels.GetIteMPanelBig().GetSplitContainer1()
                          );
                this._makeUpItemPanels.GetIteMPanelBig().GetTabPage5Control().Controls.Add(eview);
        }

        internal void RemoveMeFromWatchChangeBig()
        {
            this._amazonSearchMainPanel.RemoveWathcingChangeBig();
        }

        internal void GImageVIewsClear()
        {
            this._amazonSearchMainPanel.MakeGItemViewsClear();
        }

        /// <summary>
        /// Both cart methods, from the big and the small panel, make the same shopping-cart call.
        /// </summary>
        internal void PutMeIncartForAmazonFormItemPanelBig(string asin, int num)
        {
            this._shoppingCartPanel.CreateOrAddItemForAmazon(asin, num);
        }

        internal void PutMeIncartForAmazonFormItemPanelSmall(string asin, int num)
        {
            this._shoppingCartPanel.CreateOrAddItemForAmazon(asin, num);
        }

        /// <summary>
        /// Updates the cart count shown in the big panel's main item info.
        /// </summary>
        internal void ChangeCartNumToItemAmazonMainInfo(int num)
        {
            this._makeUpItemPanels.GetIteMPanelBig().GetItemAmaxonMainInfo().ChangeCartNum(num);
        }

        internal void AddCartThisItemFromMarketBig(string offerListingId)
        {
            this._shoppingCartPanel.CreateOrAddItemForMarketSeller( offerListingId);
        }

        /// <summary>
        /// Builds a condition from the item panels' ASIN, shows it in the tree and the revise
        /// panel, and sets FromAsinMadeGSC. The condition is only displayed, not queued.
        /// </summary>
        internal void ShowNewGSCMadeFormAsin()
        {
            GSearchCondition gsc = this._makeUpItemPanels.MakeGSCFromAsin();
            this._gSearchTreeView.ShowNodewhichHasThisGSC(gsc);
            this._searchReviseMP.ShowConditionOnPanel(gsc);
            this._searchReviseMP.FromAsinMadeGSC = true;
        }

        internal void CopyAmazonAsinToSRMP(string _amazonAsin)
        {
            this._searchReviseMP.CopyAsinToTextBox(_amazonAsin);
        }
        
        internal void CopyAmazonAsinInBigPanelToSRMP()
        {
            this._makeUpItemPanels.CopyAsinToSRMP();
        }

        /// <summary>
        /// Follows the same list-add, queue and start-on-one steps as
        /// AddGserachContionToExecutingList.
        /// </summary>
        public void AddToExecutingGscListFormListManiawindow(GSearchCondition gsc)
        {
            this._excutingSGCLP.AddGSearchCondition(gsc);
            this._processExecute.AddgscToQue(gsc);
            if (this._processExecute.ReaminsInQue() == 1)
            {
                _processExecute.StartSquenece();
            }
        }

        internal void NoticeStateOgItemAmazonMainInfoToItemPanelSmall(string amazonAsin, int cartnum,bool avaiable,string url,string title)
        {
            this._makeUpItemPanels.NotifyItemPanelSmallStateOfItemAmazonMainInfo(amazonAsin, cartnum,avaiable,url,title);
        }

        /// <summary>
        /// Brings the browser into view before handing it the page, as the string overload does
        /// too.
        /// </summary>
        internal void ShowBrowseAndUrlPage(TitleAndAsinAndUrl taaau)
        {
            this._amazonSearchMainPanel.ShowSimpleBrowser();
            this._simpleBrowser.ShowBrowseAndUrlPage(taaau);
        }

        internal void ShowCondigionOnPanelFromGsearchTreeView(GSearchCondition gSearchCondition)
        {
            this._searchReviseMP.ShowConditionOnPanel(gSearchCondition);
        }

        internal void AddThisGsearchConditionToExecutingList(GSearchCondition gSearchCondition)
        {
            this.AddGserachContionToExecutingList(gSearchCondition);
        }

        internal void SetNewModeToSearchConditionPanelFormGsearchTreeView()
        {
            this._searchReviseMP.SetMode(SearchReviseMainPanel.Mode.New);
        }

        /// <summary>
        /// All conditions join the executing list at once, but the start check runs after each
        /// single add. For example, three conditions added to an empty queue give counts 1, 2 and
        /// 3, so StartSquenece runs once.
        /// </summary>
        public void AddGSCtoProcessExecuteAndExCuttintGSCLP(List<GSearchCondition> gscs)
        {
            this._excutingSGCLP.AddGSearchConditions(gscs);
            foreach (GSearchCondition gsc in gscs)
            {
                this._processExecute.AddgscToQue(gsc);
                if (this._processExecute.ReaminsInQue() == 1)
                {
                    _processExecute.StartSquenece();
                }
            }    
        }

        internal void ChangeToOrdinaryMode()
        {
            this._amazonSearchMainPanel.RemoveSimpleBrowserAndAddBigPanel();
        }

        internal void HideProgressBar()
        {
            this._simpleBrowser.StopProgressBar();
        }

        internal void ShowProgressBar()
        {
            this._simpleBrowser.RunProgressBar();
        }

        internal void StatusTextChangeFromSB(string str)
        {
            this._simpleBrowser.StatusTextChange(str);
        }

        internal void CloseMeFromProductDescription()
        {
            this._amazonSearchMainPanel.RemoveProductDescriptionAndAddSplitContainer2();
        }

        internal void LetForcusOnWebBrowser()
        {
            this._simpleBrowser.LetFocusOnWebBrowser();
        }

        internal void ResisterThisWC(WatchCondition wc)
        {
            this._cwControl.ResisterThisWcFromMainControl(wc);
        }

        /// <summary>
        /// Goes through AddToExecutingGscList. That method still queues conditions whose
        /// ProcessNumber equals Constant.FromWCProcessNo but keeps them out of the executing list,
        /// and their responses return to CWControl.
        /// </summary>
        internal void TaskRecivedFromCWControl(WatchCondition wc)
        {
            this.AddToExecutingGscList(wc.GSC);
        }

        internal void RemoveLinkBig()
        {
            this._amazonSearchMainPanel.RemoveLinkBig();
        }

        internal void SetResultILHeight()
        {
            this._resultIL.SetHeight();
        }

        /// <summary>
        /// Shared queuing path: the condition is listed, then queued, and the sequence starts only
        /// when the queue count after the add is 1.
        /// </summary>
        public void AddGserachContionToExecutingList(GSearchCondition gsc)
        {
            this._excutingSGCLP.AddGSearchCondition(gsc);
            this._processExecute.AddgscToQue(gsc);
            if (this._processExecute.ReaminsInQue() == 1)
            {
                _processExecute.StartSquenece();
            }

        }

        internal void ShowBrowseAndUrlPage(string url)
        {
            this._amazonSearchMainPanel.ShowSimpleBrowser();
            this._simpleBrowser.ShowBrowseAndUrl(url);
        }

        internal void PutMeIncartInPanelBigFromVariationForm(string offerListId)
        {
             this._shoppingCartPanel.CreateOrAddItemForVariationForm(offerListId);
        }

        /// <summary>
        /// The favourites form loads its file after the tree, whether or not the tree loaded.
        /// The exception is discarded.
        /// </summary>
        internal void LoadCurentFile()
        {
            try
            {
                this._gSearchTreeView.LoadCurrentFile();
            }
            catch { } finally
            {
                // An exception thrown by LoadFile itself is not caught here and reaches the
                // caller.
                this._fURLForm.LoadFile();
            }
        }

        /// <summary>
        /// Returns true only when the user picks Cancel, so the caller can abandon the action that
        /// needed the save. When Constant.isFileDirty is false, no dialog appears and the result is
        /// false. Yes saves and returns false; No returns false without saving.
        /// </summary>
        internal bool EnsureFileSaveOrIsCancel()
        {
            if (Constant.isFileDirty)
            {
                DialogResult result1 = MessageBox.Show("保存検索条件への変更を保存しますか？", "保存の確認", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result1 == DialogResult.Yes)
                {
                    _gSearchTreeView.Save();
                }
                if (result1 == DialogResult.Cancel)
                {
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Always asks, whatever Constant.isFileDirty holds, and offers no Cancel choice.
        /// </summary>
        internal void EnsureFileSave()
        {
                DialogResult result1 = MessageBox.Show("保存検索条件への変更を保存しますか？", "保存の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result1 == DialogResult.Yes)
                {
                    _gSearchTreeView.Save();
                }
        }

        /// <summary>
        /// Watch-condition runs, marked by Constant.FromWCProcessNo, are queued without an
        /// executing-list row, and the same start-on-one rule applies.
        /// </summary>
        public void AddToExecutingGscList(GSearchCondition gsc)
        {
            if (gsc.ProcessNumber != Constant.FromWCProcessNo)
            {
                this._excutingSGCLP.AddGSearchCondition(gsc);
            }
            this._processExecute.AddgscToQue(gsc);
            if (this._processExecute.ReaminsInQue() == 1)
            {
                _processExecute.StartSquenece();
            }
        }

        internal void MaximanizeAJEX()
        {
            // Sets the main panel's WindowState to Normal.
            this._amazonSearchMainPanel.WindowState = System.Windows.Forms.FormWindowState.Normal;
        }

        public void ReserveThisGSCToTreeView(GSearchCondition gsc)
        {
                this._gSearchTreeView.ReserveTHisGSC(gsc);
        }

        public void ResetEmailSetting()
        {
            this._watchChangeingBig.ResetEmailSetting();
        }

        internal void ShowFavorateURLForm()
        {
           // The form is set to its new entry before it is shown.
           this._fURLForm.SetFocusOnNew();
           this._fURLForm.Show();
        }

        public void ShowMessegeBox(string st)
        {
            this._amazonSearchMainPanel.ShowMessegeBox(st);
        }

        internal void AddUrlToFavorteFrom()
        {
            // Takes the current page's title and URL from the browser and adds them to the
            // favourites form.
            TitleAndUrl tautemp = this._simpleBrowser.GetTitleAndURL();
            this._fURLForm.AddURL(tautemp);
        }

        internal void AddSearchInThisText(string webPageText)
        {
            // Passes the page text to the browser so it can add a search from it.
            this._simpleBrowser.AddSearchFromText(webPageText);
        }
    }
}
