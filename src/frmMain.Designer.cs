namespace ArabicRhythmsDefiner
{
	using System.Windows.Forms;

	partial class frmMain
	{
	    protected override void Dispose(bool disposing) // Override Form's dispose method
	    {
	        // If disposing equals true, dispose all managed and unmanaged resources.
	        if (disposing && (components != null))
	        {
	            components.Dispose();
	        }
	        // Call base class implementation.
	        base.Dispose(disposing);
	    }

		private void InitializeComponent()
		{
		        this.components = new System.ComponentModel.Container();
		        this.btnGo = new System.Windows.Forms.Button();
		        this.mnuText = new System.Windows.Forms.ContextMenuStrip(this.components);
		        this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		        this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		        this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		        this.txtArud2 = new System.Windows.Forms.RichTextBox();
		        this.txtCode = new System.Windows.Forms.TextBox();
		        this.txtBaharName = new System.Windows.Forms.TextBox();
		        this.txtPoem = new System.Windows.Forms.TextBox();
		        this.mnuText.SuspendLayout();
		        this.SuspendLayout();
		        // 
		        // btnGo
		        // 
		        this.btnGo.Font = new System.Drawing.Font("Times New Roman", 12F);
		        this.btnGo.Location = new System.Drawing.Point(663, 220);
		        this.btnGo.Name = "btnGo";
		        this.btnGo.Size = new System.Drawing.Size(85, 44);
		        this.btnGo.TabIndex = 2;
		        this.btnGo.Text = "استخرج";
		        this.btnGo.UseVisualStyleBackColor = true;
		        this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
		        // 
		        // mnuText
		        // 
		        this.mnuText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.copyToolStripMenuItem,
		            this.pasteToolStripMenuItem,
		            this.cutToolStripMenuItem});
		        this.mnuText.Name = "mnuText";
		        this.mnuText.Size = new System.Drawing.Size(122, 82);
		        // 
		        // copyToolStripMenuItem
		        // 
		        this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
		        this.copyToolStripMenuItem.Size = new System.Drawing.Size(121, 26);
		        this.copyToolStripMenuItem.Text = "Copy";
		        this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
		        // 
		        // pasteToolStripMenuItem
		        // 
		        this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
		        this.pasteToolStripMenuItem.Size = new System.Drawing.Size(121, 26);
		        this.pasteToolStripMenuItem.Text = "Paste";
		        this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
		        // 
		        // cutToolStripMenuItem
		        // 
		        this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
		        this.cutToolStripMenuItem.Size = new System.Drawing.Size(121, 26);
		        this.cutToolStripMenuItem.Text = "Cut";
		        this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
		        // 
		        // txtArud2
		        // 
		        this.txtArud2.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
		        this.txtArud2.Font = new System.Drawing.Font("Segoe UI", 14F);
		        this.txtArud2.Location = new System.Drawing.Point(53, 295);
		        this.txtArud2.Name = "txtArud2";
		        this.txtArud2.ReadOnly = true;
		        this.txtArud2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		        this.txtArud2.Size = new System.Drawing.Size(695, 40);
		        this.txtArud2.TabIndex = 4;
		        this.txtArud2.Text = "";
		        // 
		        // txtCode
		        // 
		        this.txtCode.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
		        this.txtCode.Font = new System.Drawing.Font("Segoe UI", 14F);
		        this.txtCode.Location = new System.Drawing.Point(53, 392);
		        this.txtCode.Name = "txtCode";
		        this.txtCode.ReadOnly = true;
		        this.txtCode.Size = new System.Drawing.Size(695, 39);
		        this.txtCode.TabIndex = 5;
		        // 
		        // txtBaharName
		        // 
		        this.txtBaharName.Font = new System.Drawing.Font("Segoe UI", 14F);
		        this.txtBaharName.Location = new System.Drawing.Point(487, 464);
		        this.txtBaharName.Name = "txtBaharName";
		        this.txtBaharName.Size = new System.Drawing.Size(261, 39);
		        this.txtBaharName.TabIndex = 6;
		        // 
		        // txtPoem
		        // 
		        this.txtPoem.ContextMenu = null;
		        this.txtPoem.ContextMenuStrip = this.mnuText;
		        this.txtPoem.Font = new System.Drawing.Font("Tahoma", 14F);
		        this.txtPoem.Location = new System.Drawing.Point(53, 60);
		        this.txtPoem.Multiline = true;
		        this.txtPoem.Name = "txtPoem";
		        this.txtPoem.Size = new System.Drawing.Size(695, 120);
		        this.txtPoem.TabIndex = 0;
		        this.txtPoem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		        // 
		        // frmMain
		        // 
		        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
		        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		        this.ClientSize = new System.Drawing.Size(785, 518);
		        this.Controls.Add(this.txtBaharName);
		        this.Controls.Add(this.txtCode);
		        this.Controls.Add(this.txtPoem);
		        this.Controls.Add(this.btnGo);
		        this.Controls.Add(this.txtArud2);
		        this.Name = "frmMain";
		        this.Text = "Main";
		        this.mnuText.ResumeLayout(false);
		        this.ResumeLayout(false);
		        this.PerformLayout();
		
		}
		private System.ComponentModel.IContainer components = null;

	    private Button btnGo;
	    private RichTextBox txtArud2;
	    private TextBox txtCode;
	    private TextBox txtBaharName;
        private ContextMenuStrip mnuText;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private ToolStripMenuItem cutToolStripMenuItem;
        private TextBox txtPoem;
	}
}
