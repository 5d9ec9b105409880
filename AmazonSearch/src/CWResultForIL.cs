/*
 * Shows the result of one watch condition in two parts: a WhiteSmoke detail panel docked at the
 * top and a single-column list view that fills the rest. ShowResult sends the first result item to
 * the detail panel, together with the condition's CurrentlyExecutedTime. The list gets one row per
 * string that the condition's PassResults returns for all the items. ResistCWControl hands the
 * CWControl down to the detail panel, and Clear empties both parts.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace AmazonSearch
{
    public class CWResultForIL : UserControl, CWResultShownable, IResisterCwControlable
    {
        private IContainer components;

        private CWResultItemDetail cwResultItemDetail1;

        private ListView listView1;

        public CWResultForIL()
        {
            InitializeComponent();
            this.listView1.View = View.Details;
            // The column is added only after InitializeComponent has created listView1 and the
            // Details view is set, since column headers show only in that view.
            CollumnsSetting();
        }

        private void CollumnsSetting()
        {
            int a = 500;
            this.listView1.Columns.Add("満たされた個別の条件", a, System.Windows.Forms.HorizontalAlignment.Left);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
        }

        CWControl _cwControl;

        public void ShowResult(WatchConditionAndResultItems wcari)
        {
            // A null or empty result list leaves both parts unchanged; rows are appended to any
            // already in the list.
            if (wcari.ResultItems != null && wcari.ResultItems.Count > 0)
            {
                this.cwResultItemDetail1.SetData(wcari.ResultItems[0],wcari.WatchConditon.CurrentlyExecutedTime );
                List<string> stlist = wcari.WatchConditon.PassResults(wcari.ResultItems);
                for (int i = 0; i < stlist.Count; i++)
                {
                    this.listView1.Items.Add(stlist[i]);
                }
            }
        }

        public void Clear()
        {
            this.cwResultItemDetail1.Clear();
            this.listView1.Items.Clear();
        }

        #region CWResultShownable メンバ


        public void ResistCWControl(CWControl cw)
        {
            this._cwControl = cw;
            this.cwResultItemDetail1.ResistCWControl(cw);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cwResultItemDetail1 = new CWResultItemDetail();
            this.listView1 = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // cwResultItemDetail1
            // 
            this.cwResultItemDetail1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cwResultItemDetail1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cwResultItemDetail1.Location = new System.Drawing.Point(0, 0);
            this.cwResultItemDetail1.Name = "cwResultItemDetail1";
            this.cwResultItemDetail1.Size = new System.Drawing.Size(502, 198);
            this.cwResultItemDetail1.TabIndex = 0;
            // 
            // listView1
            // 
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.Location = new System.Drawing.Point(0, 198);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(502, 112);
            this.listView1.TabIndex = 25;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // CWResultForIL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.cwResultItemDetail1);
            this.Name = "CWResultForIL";
            this.Size = new System.Drawing.Size(502, 310);
            this.ResumeLayout(false);
        }
    }
}
