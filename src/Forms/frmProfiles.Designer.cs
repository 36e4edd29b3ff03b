namespace SnapShot.Forms
{
	partial class frmProfiles
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfiles));
			this.objSplitContainer = new System.Windows.Forms.SplitContainer();
			this.objListProfiles = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnDisable = new System.Windows.Forms.Button();
			this.btnEnable = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnCreate = new System.Windows.Forms.Button();
			this.btnDuplicate = new System.Windows.Forms.Button();
			this.objSplitContainer.Panel1.SuspendLayout();
			this.objSplitContainer.Panel2.SuspendLayout();
			this.objSplitContainer.SuspendLayout();
			this.SuspendLayout();
			// 
			// objSplitContainer
			// 
			this.objSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.objSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.objSplitContainer.Location = new System.Drawing.Point(0, 0);
			this.objSplitContainer.Name = "objSplitContainer";
			this.objSplitContainer.Panel1.Controls.Add(this.objListProfiles);
			this.objSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(10, 10, 1, 10);
			this.objSplitContainer.Panel2.Controls.Add(this.btnDuplicate);
			this.objSplitContainer.Panel2.Controls.Add(this.btnClose);
			this.objSplitContainer.Panel2.Controls.Add(this.btnDisable);
			this.objSplitContainer.Panel2.Controls.Add(this.btnEnable);
			this.objSplitContainer.Panel2.Controls.Add(this.btnDelete);
			this.objSplitContainer.Panel2.Controls.Add(this.btnEdit);
			this.objSplitContainer.Panel2.Controls.Add(this.btnCreate);
			this.objSplitContainer.Size = new System.Drawing.Size(589, 321);
			this.objSplitContainer.SplitterDistance = 446;
			this.objSplitContainer.TabIndex = 0;
			// 
			// objListProfiles
			// 
			this.objListProfiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3,
				this.columnHeader4});
			this.objListProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.objListProfiles.FullRowSelect = true;
			this.objListProfiles.Location = new System.Drawing.Point(10, 10);
			this.objListProfiles.Name = "objListProfiles";
			this.objListProfiles.Size = new System.Drawing.Size(435, 301);
			this.objListProfiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.objListProfiles.TabIndex = 0;
			this.objListProfiles.UseCompatibleStateImageBehavior = false;
			this.objListProfiles.View = System.Windows.Forms.View.Details;
			this.objListProfiles.SelectedIndexChanged += new System.EventHandler(this.handleSelection);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 109;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Description";
			this.columnHeader2.Width = 184;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Hotkey";
			this.columnHeader3.Width = 76;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Enabled";
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(3, 188);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(123, 23);
			this.btnClose.TabIndex = 5;
			this.btnClose.Text = "Cl&ose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnDisable
			// 
			this.btnDisable.Enabled = false;
			this.btnDisable.Location = new System.Drawing.Point(4, 130);
			this.btnDisable.Name = "btnDisable";
			this.btnDisable.Size = new System.Drawing.Size(123, 23);
			this.btnDisable.TabIndex = 4;
			this.btnDisable.Text = "Di&sable";
			this.btnDisable.UseVisualStyleBackColor = true;
			this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
			// 
			// btnEnable
			// 
			this.btnEnable.Enabled = false;
			this.btnEnable.Location = new System.Drawing.Point(4, 101);
			this.btnEnable.Name = "btnEnable";
			this.btnEnable.Size = new System.Drawing.Size(123, 23);
			this.btnEnable.TabIndex = 3;
			this.btnEnable.Text = "E&nable";
			this.btnEnable.UseVisualStyleBackColor = true;
			this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Enabled = false;
			this.btnDelete.Location = new System.Drawing.Point(4, 71);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(123, 23);
			this.btnDelete.TabIndex = 2;
			this.btnDelete.Text = "&Delete";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Enabled = false;
			this.btnEdit.Location = new System.Drawing.Point(4, 42);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(123, 23);
			this.btnEdit.TabIndex = 1;
			this.btnEdit.Text = "&Edit";
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnCreate
			// 
			this.btnCreate.Location = new System.Drawing.Point(3, 12);
			this.btnCreate.Name = "btnCreate";
			this.btnCreate.Size = new System.Drawing.Size(124, 23);
			this.btnCreate.TabIndex = 0;
			this.btnCreate.Text = "&Create";
			this.btnCreate.UseVisualStyleBackColor = true;
			this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
			// 
			// btnDuplicate
			// 
			this.btnDuplicate.Enabled = false;
			this.btnDuplicate.Location = new System.Drawing.Point(4, 159);
			this.btnDuplicate.Name = "btnDuplicate";
			this.btnDuplicate.Size = new System.Drawing.Size(122, 23);
			this.btnDuplicate.TabIndex = 6;
			this.btnDuplicate.Text = "D&uplicate";
			this.btnDuplicate.UseVisualStyleBackColor = true;
			this.btnDuplicate.Click += new System.EventHandler(this.btnDuplicate_Click);
			// 
			// frmProfiles
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(589, 321);
			this.Controls.Add(this.objSplitContainer);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmProfiles";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SnapShot - Profiles";
			this.Load += new System.EventHandler(this.loadStartupList);
			this.objSplitContainer.Panel1.ResumeLayout(false);
			this.objSplitContainer.Panel2.ResumeLayout(false);
			this.objSplitContainer.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.SplitContainer objSplitContainer;
		private System.Windows.Forms.ListView objListProfiles;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnCreate;
		private System.Windows.Forms.Button btnDisable;
		private System.Windows.Forms.Button btnEnable;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnDuplicate;
	}
}
