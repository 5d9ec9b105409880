/*
 * Shows a product's pictures from the first image set of an item, either at medium size (mode 1)
 * or at large size (any other mode). SetImageViews is the central routine: it rebuilds the
 * image-number combo box when the item or the show-images checkbox changes, sets the enlarge
 * button, picks a URL, has Constant.ReadImage load the bytes and puts the decoded bitmap into the
 * picture box. The button, picture clicks, combo selection, checkbox and panel resizes all lead
 * back into SetImageViews or the two centring methods. The shared _isNoimage flag decides, through
 * AjustVisible, whether the picture or the "No image" label is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace AmazonSearch
{
    public partial class GImageView : System.Windows.Forms.UserControl ,IResisterMainControlable
    {
        /// <summary>
        /// 1 selects medium images and a shrunk host layout; any other value selects large images.
        /// ModeChange toggles it.
        /// </summary>
        private int _mode = 1;
        /// <summary>
        /// ASIN whose images currently fill the combo box; the list is rebuilt only when a
        /// different ASIN arrives or the checkbox has changed.
        /// </summary>
        private string _AsinOld = "";
        /// <summary>
        /// True while nothing is displayed; AjustVisible reads it to choose between the picture box
        /// and the label.
        /// </summary>
        private bool _isNoimage = true;

        public GImageView()
        {
            InitializeComponent();
            // Starts in the no-image state, with the label centred in the image panel.
            _isNoimage = true;
            pictureBox1.Visible = false;
            labelNoImage.Visible = true;
            ReLocateLabelNoImageBox();
        }
        /// <summary>
        /// _inited stays false until the combo box is first filled, so selection changes before
        /// that do not reload; _inited2 is cleared while SetImageViews sets SelectedIndex itself.
        /// </summary>
        bool _inited = false;
        bool _inited2 = false;
        /// <summary>
        /// Set by the checkbox handler to force the combo box to be rebuilt even when the ASIN is
        /// unchanged.
        /// </summary>
        bool _isFromCheckBoxConditonChanged = false;
        /// <summary>
        /// Stores gari so the button, combo box and checkbox handlers can reload the same item
        /// later; a null gari leads to the no-image branch.
        /// </summary>
        internal void SetImageViews(GscAndResponsItem gari)
        {
            _gari = gari;
            if (IsImageSetExist(gari))
            {
                // Rebuild the list only for a new item or after a checkbox change; otherwise the
                // user's current selection is kept.
                if (gari.ITEM.ASIN != _AsinOld || _isFromCheckBoxConditonChanged)
                {
                    comboBoxImageList.Items.Clear();
                    // Entries are numbered from 1, so three images give "No.1", "No.2", "No.3" at
                    // indices 0 to 2.
                    for (int i = 0; i < gari.ITEM.ImageSets[0].ImageSet.Length; i++)
                    {
                        int j = i + 1;
                        comboBoxImageList.Items.Add("No." + j.ToString());
                    }
                    if (gari.ITEM.ImageSets[0].ImageSet.Length > 0)
                    {
                        // Clearing _inited2 first stops SelectedIndexChanged from calling
                        // SetImageViews again while this call is still running.
                        _inited2 = false;
                        comboBoxImageList.SelectedIndex = 0;
                    }
                    _inited = true;
                    _inited2 = true;
                    _AsinOld = gari.ITEM.ASIN;
                    _isFromCheckBoxConditonChanged = false;
                }

                // With one image the selector is hidden and image 0 is checked regardless of
                // selection. In mode 1 the enlarge button is disabled when no large image exists;
                // in the large mode it stays enabled so the user can go back.
                if (gari.ITEM.ImageSets[0].ImageSet.Length == 1)
                {
                    comboBoxImageList.Visible = false;
                    labelSelectImage.Visible = false;
                    if (!IsBigImageExistNoConsiderComboBoxIndex(gari) && _mode == 1)
                    {
                        button1.Enabled = false;
                    }
                    else
                    {
                        button1.Enabled = true;
                    }
                }
                else
                {
                    comboBoxImageList.Visible = true;
                    labelSelectImage.Visible = true;
                    if (!IsBigImageExist(gari) && _mode == 1)
                    {
                        button1.Enabled = false;
                    }
                    else
                    {
                        button1.Enabled = true;
                    }
                }

                byte[] imageBuffer = null;
                string url = null;

                // Mode 1 uses the selected image's MediumImage URL; when nothing is selected but
                // image 0 has one, image 0 is used.
                if (_mode == 1)
                {
                    if (IsSamllImageExist(gari)
                        || (
                            IsSamllImageExistNoConsiderComboBoxIndex(gari)
                                && (comboBoxImageList.SelectedIndex == -1)
                        )
                    )
                    {
                        if (comboBoxImageList.SelectedIndex >= 0)
                        {
                            url = gari.ITEM.ImageSets[0].ImageSet[comboBoxImageList.SelectedIndex].MediumImage.URL;
                        }
                        else
                        {
                            url = gari.ITEM.ImageSets[0].ImageSet[0].MediumImage.URL;
                        }

                        _isNoimage = false;
                    }
                    else
                    {
                        _isNoimage = true;
                        ShowNoImage();
                    }
                }
                else
                {
                    // Same choice for the large mode, using LargeImage.
                    if ((IsBigImageExist(gari)
                        || (
                            IsBigImageExistNoConsiderComboBoxIndex(gari)
                                && (comboBoxImageList.SelectedIndex == -1)
                            )))
                    {
                        if (comboBoxImageList.SelectedIndex >= 0)
                        {
                            url = gari.ITEM.ImageSets[0].ImageSet[comboBoxImageList.SelectedIndex].LargeImage.URL;
                        }
                        else
                        {
                            url = gari.ITEM.ImageSets[0].ImageSet[0].LargeImage.URL;
                        }

                        _isNoimage = false;
                    }
                    else
                    {
                        _isNoimage = true;
                        ShowNoImage();
                    }
                }


                // Constant.ReadImage receives the ASIN, mode, index and URL; if it leaves Image
                // null, the no-image state is shown even when a URL was found.
                GItemImage item = new GItemImage(gari.ITEM.ASIN, _mode, comboBoxImageList.SelectedIndex, url, imageBuffer);
                Constant.ReadImage(item);
                if (item.Image != null)
                {
                    // Image.FromStream may read from the stream for as long as the bitmap lives,
                    // so the stream must stay open while the image is displayed.
                    MemoryStream im = new MemoryStream(item.Image);
                    pictureBox1.Image = Image.FromStream(im);
                }
                else
                {
                    _isNoimage = true;
                    ShowNoImage();
                }
                // Centring also makes the picture box visible, through AjustVisible.
                if (!_isNoimage)
                {
                    ReLocatePictureBox();
                }
            }
            else
            {
                // Unchecked checkbox or no image set: empty list and label shown; the button is
                // enabled only in the large mode, so the view can still shrink back.
                comboBoxImageList.Items.Clear();
                _isNoimage = true;
                ReLocateLabelNoImageBox();
                ShowNoImage();
                if (_mode == 1)
                {
                    button1.Enabled = false;
                }
                else
                {
                    button1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Every existence check returns false while the show-images checkbox is unchecked, which
        /// is how unchecking hides the images.
        /// </summary>
        private bool IsImageSetExist(GscAndResponsItem gari)
        {
            if (!this.checkBox1.Checked)
            {
                return false;
            }
            return gari != null && gari.ITEM != null && gari.ITEM.ImageSets != null
                && gari.ITEM.ImageSets[0].ImageSet != null;
        }
        /// <summary>
        /// True only when the combo selection is a valid index into the first image set and that
        /// image has a MediumImage; false for SelectedIndex -1.
        /// </summary>
        private bool IsSamllImageExist(GscAndResponsItem gari)
        {
            if (!this.checkBox1.Checked)
            {
                return false;
            }
            return gari.ITEM.ImageSets != null && gari.ITEM.ImageSets.Length > 0
                    && gari.ITEM.ImageSets[0] != null
                    && (0 <= comboBoxImageList.SelectedIndex)
                    && (comboBoxImageList.SelectedIndex < gari.ITEM.ImageSets[0].ImageSet.Length)
                    && gari.ITEM.ImageSets[0].ImageSet[comboBoxImageList.SelectedIndex] != null
                    && gari.ITEM.ImageSets[0].ImageSet[comboBoxImageList.SelectedIndex].MediumImage != null;
        }
        /// <summary>
        /// Same test as IsSamllImageExist, but for LargeImage.
        /// </summary>
        private bool IsBigImageExist(GscAndResponsItem gari)
        {
            if (!this.checkBox1.Checked)
            {
                return false;
            }
            return gari.ITEM.ImageSets != null && gari.ITEM.ImageSets.Length > 0
                    && gari.ITEM.ImageSets[0] != null
                    && (0 <= comboBoxImageList.SelectedIndex)
                    && (comboBoxImageList.SelectedIndex < gari.ITEM.ImageSets[0].ImageSet.Length)
                    && gari.ITEM.ImageSets[0].ImageSet[comboBoxImageList.SelectedIndex] != null
                    && gari.ITEM.ImageSets[0].ImageSet[comboBoxImageList.SelectedIndex].LargeImage != null;
        }
        /// <summary>
        /// Checks image 0's LargeImage without reading the combo selection; used for single-image
        /// items and for the no-selection fallback.
        /// </summary>
        private bool IsBigImageExistNoConsiderComboBoxIndex(GscAndResponsItem gari)
        {
            if (!this.checkBox1.Checked)
            {
                return false;
            }
            return gari.ITEM.ImageSets != null && gari.ITEM.ImageSets.Length > 0
                    && gari.ITEM.ImageSets[0] != null
                    && gari.ITEM.ImageSets[0].ImageSet[0] != null
                    && gari.ITEM.ImageSets[0].ImageSet[0].LargeImage != null;
        }
        /// <summary>
        /// MediumImage counterpart of the index-independent check above.
        /// </summary>
        private bool IsSamllImageExistNoConsiderComboBoxIndex(GscAndResponsItem gari)
        {
            if (!this.checkBox1.Checked)
            {
                return false;
            }
            return gari.ITEM.ImageSets != null && gari.ITEM.ImageSets.Length > 0
                    && gari.ITEM.ImageSets[0] != null
                    && gari.ITEM.ImageSets[0].ImageSet[0] != null
                    && gari.ITEM.ImageSets[0].ImageSet[0].MediumImage != null;
        }
        /// <summary>
        /// Also hides the image-number combo box, which only SetImageViews makes visible again.
        /// </summary>
        private void ShowNoImage()
        {
            pictureBox1.Visible = false;
            labelNoImage.Visible = true;
            comboBoxImageList.Visible = false;

        }
        /// <summary>
        /// Returns to the no-image state and drops the bitmap; _AsinOld is kept, so passing the
        /// same item again does not rebuild its combo box.
        /// </summary>
        public void Clear()
        {
            ShowNoImage();
            pictureBox1.Image = null;
            _isNoimage = true;
            comboBoxImageList.Visible = false;
            _isFromCheckBoxConditonChanged = false;
        }
        /// <summary>
        /// Centres the picture box in panelImage, e.g. 180x180 in a 201x283 panel lands at (10, 51)
        /// after integer division. An axis where the picture is larger than the panel is pinned to
        /// 0 so the panel's AutoScroll can reach all of it.
        /// </summary>
        private void ReLocatePictureBox()
        {
            //画像は、中央揃える。
            int xPoint = 0;
            int yPoint = 0;
            if (pictureBox1.Width > panelImage.Width)
            {
                xPoint = 0;
            }
            else
            {
                xPoint = (panelImage.Width - pictureBox1.Width) / 2;
            }
            if (pictureBox1.Height > panelImage.Height)
            {
                yPoint = 0;
            }
            else
            {
                yPoint = (panelImage.Height - pictureBox1.Height) / 2;
            }
            pictureBox1.Location = new Point(xPoint, yPoint);
            AjustVisible();
        }
        /// <summary>
        /// Afterwards exactly one of the picture box and the label is visible, chosen by
        /// _isNoimage.
        /// </summary>
        private void AjustVisible()
        {
            if(_isNoimage){
                labelNoImage.Visible = true;
                pictureBox1.Visible = false;
            }else{
                pictureBox1.Visible = true;
                labelNoImage.Visible = false;
            }

        }

        /// <summary>
        /// Same centring for the label, e.g. 132x27 in a 201x283 panel goes to (34, 128).
        /// </summary>
        private void ReLocateLabelNoImageBox()
        {
            //画像は、中央揃える。
            int xPoint = 0;
            int yPoint = 0;
            if (labelNoImage.Width > panelImage.Width)
            {
                xPoint = 0;
            }
            else
            {
                xPoint = (panelImage.Width - labelNoImage.Width) / 2;
            }
            if (labelNoImage.Height > panelImage.Height)
            {
                yPoint = 0;
            }
            else
            {
                yPoint = (panelImage.Height - labelNoImage.Height) / 2;
            }
            labelNoImage.Location = new Point(xPoint, yPoint);
            AjustVisible();
        }

        /// <summary>
        /// Setting Mode only stores the value; the view changes on the next SetImageViews call, and
        /// the host layout is not resized as ModeChange does.
        /// </summary>
        public int Mode
        {
            get
            {
                return _mode;
            }
            set
            {
                _mode = value;
            }
        }
        /// <summary>
        /// ModeChange calls into the registered control, so this must run before the user can click
        /// the button or picture.
        /// </summary>
        public void ResisterMainControl(MainControl mainControl)
        {
            _mainControl = mainControl;
        }
        /// <summary>
        /// 拡大ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            ModeChange();
        }

        /// <summary>
        /// Asks the host to resize this view, sets the new _mode before SetImageViews so the
        /// matching image size is loaded, then recentres picture and label for the new panel size.
        /// </summary>
        private void ModeChange()
        {
            if (_mode == 1)
            {
                _mainControl.MakeMeBigFromGImageView();
                this.button1.Text = "縮小";
                this._mode = 2;
                this.SetImageViews(_gari);
                ReLocatePictureBox();
                ReLocateLabelNoImageBox();
                button1.BackColor = Color.PowderBlue;
                button1.Enabled = true;
            }
            else
            {
                _mainControl.MakeMeSmallFromGImageView();
                this.button1.Text = "拡大";
                this._mode = 1;
                button1.BackColor = System.Drawing.SystemColors.MenuHighlight;
                this.SetImageViews(_gari);
                ReLocatePictureBox();
                ReLocateLabelNoImageBox();
            }
        }

        /// <summary>
        /// AjustVisible, called by both relocation methods, restores the picture's visibility from
        /// _isNoimage.
        /// </summary>
        private void panelImage_SizeChanged(object sender, EventArgs e)
        {
            //ちらつきを押さえために、いったんvisible=falseにする。
            pictureBox1.Visible = false;
            ReLocatePictureBox();
            ReLocateLabelNoImageBox();
        }

        private void comboBoxImageList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored before the first fill and while SetImageViews sets the index itself.
            if (_inited && _inited2)
            {
                SetImageViews(_gari);
            }
        }

        /// <summary>
        /// A click on the picture toggles the mode just like the button.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            ModeChange();
        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            ModeChange();
        }
        
        private void checkBoxShowImage_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            _isFromCheckBoxConditonChanged = true;
            SetImageViews(_gari);
            // When unchecked, the no-image branch of SetImageViews runs, which never touches the
            // selector label, so it is hidden here.
            if (!this.checkBox1.Checked)
            {
                labelSelectImage.Visible = false;
            }
        }
    }
}
