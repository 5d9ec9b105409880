namespace AmazonSearch
{
    partial class EditorialViews
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelUnder = new System.Windows.Forms.Panel();
            this.buttonModeChange = new System.Windows.Forms.Button();
            this.labelNone = new System.Windows.Forms.Label();
            this.textBoxEditorial = new System.Windows.Forms.TextBox();
            this.panelUnder.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelUnder
            // 
            this.panelUnder.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelUnder.Controls.Add(this.buttonModeChange);
            this.panelUnder.Controls.Add(this.labelNone);
            this.panelUnder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelUnder.Location = new System.Drawing.Point(0, 285);
            this.panelUnder.Name = "panelUnder";
            this.panelUnder.Size = new System.Drawing.Size(427, 30);
            this.panelUnder.TabIndex = 1;
            // 
            // buttonModeChange
            // 
            this.buttonModeChange.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.buttonModeChange.Location = new System.Drawing.Point(14, 3);
            this.buttonModeChange.Name = "buttonModeChange";
            this.buttonModeChange.Size = new System.Drawing.Size(75, 23);
            this.buttonModeChange.TabIndex = 0;
            this.buttonModeChange.Text = "拡大";
            this.buttonModeChange.UseVisualStyleBackColor = false;
            this.buttonModeChange.Click += new System.EventHandler(this.buttonModeChange_Click);
            // 
            // labelNone
            // 
            this.labelNone.AutoSize = true;
            this.labelNone.Location = new System.Drawing.Point(130, 8);
            this.labelNone.Name = "labelNone";
            this.labelNone.Size = new System.Drawing.Size(200, 12);
            this.labelNone.TabIndex = 1;
            this.labelNone.Text = "このアイテムに対する説明はありません。";
            // 
            // textBoxEditorial
            // 
            this.textBoxEditorial.BackColor = System.Drawing.Color.White;
            this.textBoxEditorial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxEditorial.Location = new System.Drawing.Point(0, 0);
            this.textBoxEditorial.Multiline = true;
            this.textBoxEditorial.Name = "textBoxEditorial";
            this.textBoxEditorial.ReadOnly = true;
            this.textBoxEditorial.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxEditorial.Size = new System.Drawing.Size(427, 285);
            this.textBoxEditorial.TabIndex = 0;
            // 
            // EditorialViews
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.textBoxEditorial);
            this.Controls.Add(this.panelUnder);
            this.Name = "EditorialViews";
            this.Size = new System.Drawing.Size(427, 315);
            this.panelUnder.ResumeLayout(false);
            this.panelUnder.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelUnder;
        private System.Windows.Forms.Button buttonModeChange;
        private System.Windows.Forms.Label labelNone;
        private System.Windows.Forms.TextBox textBoxEditorial;
    }
}
