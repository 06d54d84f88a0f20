using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELDAVO
{
	/// <summary>
	/// Summary description for SystemCard.
	/// </summary>
public class SystemCard : System.Windows.Forms.UserControl
{
    private System.Windows.Forms.Panel pnlCard;
    private System.Windows.Forms.TextBox txtAddress;
    private System.Windows.Forms.TextBox txtName;
    private System.Windows.Forms.TextBox txtVersion;
    public System.Windows.Forms.ContextMenu contextMenu_Ctrl;
    public System.Windows.Forms.MenuItem menuItem_PartNum;
    public System.Windows.Forms.MenuItem menuItem_RevNum;
    public System.Windows.Forms.MenuItem menuItem_SerNum;
    
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public SystemCard()
    {
        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();
        ContextMenu = contextMenu_Ctrl;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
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
        this.pnlCard = new System.Windows.Forms.Panel();
        this.txtAddress = new System.Windows.Forms.TextBox();
        this.txtName = new System.Windows.Forms.TextBox();
        this.txtVersion = new System.Windows.Forms.TextBox();
        this.contextMenu_Ctrl = new System.Windows.Forms.ContextMenu();
        this.menuItem_PartNum = new System.Windows.Forms.MenuItem();
        this.menuItem_RevNum = new System.Windows.Forms.MenuItem();
        this.menuItem_SerNum = new System.Windows.Forms.MenuItem();
        this.pnlCard.SuspendLayout();
        this.SuspendLayout();
        // 
        // pnlCard
        // 
        this.pnlCard.BackColor = System.Drawing.Color.MidnightBlue;
        this.pnlCard.Controls.Add(this.txtAddress);
        this.pnlCard.Controls.Add(this.txtName);
        this.pnlCard.Controls.Add(this.txtVersion);
        this.pnlCard.ForeColor = System.Drawing.SystemColors.ControlText;
        this.pnlCard.Location = new System.Drawing.Point(0, 0);
        this.pnlCard.Name = "pnlCard";
        this.pnlCard.Size = new System.Drawing.Size(280, 40);
        this.pnlCard.TabIndex = 4;
        // 
        // txtAddress
        // 
        this.txtAddress.Cursor = System.Windows.Forms.Cursors.Default;
        this.txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.txtAddress.Location = new System.Drawing.Point(224, 8);
        this.txtAddress.Name = "txtAddress";
        this.txtAddress.ReadOnly = true;
        this.txtAddress.Size = new System.Drawing.Size(48, 26);
        this.txtAddress.TabIndex = 2;
        this.txtAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // txtName
        // 
        this.txtName.Cursor = System.Windows.Forms.Cursors.Default;
        this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.txtName.Location = new System.Drawing.Point(8, 8);
        this.txtName.Name = "txtName";
        this.txtName.ReadOnly = true;
        this.txtName.Size = new System.Drawing.Size(114, 26);
        this.txtName.TabIndex = 0;
        this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // txtVersion
        // 
        this.txtVersion.Cursor = System.Windows.Forms.Cursors.Default;
        this.txtVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        this.txtVersion.Location = new System.Drawing.Point(128, 8);
        this.txtVersion.Name = "txtVersion";
        this.txtVersion.ReadOnly = true;
        this.txtVersion.Size = new System.Drawing.Size(90, 26);
        this.txtVersion.TabIndex = 1;
        this.txtVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // 
        // contextMenu_Ctrl
        // 
        this.contextMenu_Ctrl.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_PartNum,
            this.menuItem_RevNum,
            this.menuItem_SerNum});
        // 
        // menuItem_PartNum
        // 
        this.menuItem_PartNum.Index = 0;
        this.menuItem_PartNum.Text = "Part #";
        // 
        // menuItem_RevNum
        // 
        this.menuItem_RevNum.Index = 1;
        this.menuItem_RevNum.Text = "Rev #";
        // 
        // menuItem_SerNum
        // 
        this.menuItem_SerNum.Index = 2;
        this.menuItem_SerNum.Text = "Serial #";
        // 
        // SystemCard
        // 
        this.Controls.Add(this.pnlCard);
        this.Name = "SystemCard";
        this.Size = new System.Drawing.Size(280, 40);
        this.pnlCard.ResumeLayout(false);
        this.pnlCard.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion

    public string Address
    {
        get
        {
            return txtAddress.Text;
        }
        set
        {
            txtAddress.Text = value;
        }
    }
    public string Name
    {
        get
        {
            return txtName.Text;
        }
        set
        {
            txtName.Text = value;
        }
    }
    public string Version
    {
        get
        {
            return txtVersion.Text;
        }
        set
        {
            txtVersion.Text = value;
        }
    }
    public string PartNum
    {
        set
        {
            menuItem_PartNum.Text = "Part#    " + value;
        }
    }
    public string RevNum
    {
        set
        {
            menuItem_RevNum.Text = "Rev#    " + value;
        }
    }
    public string SerNum
    {
        set
        {
            menuItem_SerNum.Text = "Serial# " + value;
        }
    }

}
}
