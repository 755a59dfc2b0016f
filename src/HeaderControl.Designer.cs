using System.Windows.Forms; 

public sealed partial class HeaderControl 
{ 
	private System.ComponentModel.IContainer components;
	protected override void Dispose(bool disposing) 
	{ 
		if (disposing && components != null) { components.Dispose(); }
		base.Dispose(disposing); 
	} 
	private void InitializeComponent() 
	{ 
		this.TitleLabel = new System.Windows.Forms.Label(); 
		this.SuspendLayout();
		this.TitleLabel.BackColor = System.Drawing.Color.Silver; 
		this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Top; 
		this.TitleLabel.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134))); 
		this.TitleLabel.Location = new System.Drawing.Point(0, 0); 
		this.TitleLabel.Name = "TitleLabel"; 
		this.TitleLabel.Size = new System.Drawing.Size(263, 21); 
		this.TitleLabel.TabIndex = 0; 
		this.TitleLabel.Text = "その他の機能"; 
		this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F); 
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font; 
		this.Controls.Add(this.TitleLabel); 
		this.DoubleBuffered = true; 
		this.Name = "MiscControl"; 
		this.Size = new System.Drawing.Size(263, 236); 
		this.ResumeLayout(false);
	} 
	private System.Windows.Forms.Label TitleLabel;
} 
