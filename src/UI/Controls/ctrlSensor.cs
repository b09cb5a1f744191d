using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace SELBERO.PF.R200Prt.UI.Controls
{
	/// <summary>
	/// The sensor user control
	/// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
	public class ctrlSensor : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// This control shows one fixed image from the resources and takes no data from the device,
		/// so it needs no dataset, variable or connection handling.
		/// </summary>
		private System.Windows.Forms.PictureBox picSensor;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctrlSensor()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlSensor));
            this.picSensor = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picSensor)).BeginInit();
            this.SuspendLayout();
            // 
            // picSensor
            // 
            this.picSensor.Image = ((System.Drawing.Image)(resources.GetObject("picSensor.Image")));
            this.picSensor.Location = new System.Drawing.Point(0, 0);
            this.picSensor.Name = "picSensor";
            this.picSensor.Size = new System.Drawing.Size(77, 106);
            this.picSensor.TabIndex = 111;
            this.picSensor.TabStop = false;
            // 
            // ctrlSensor
            // 
            this.Controls.Add(this.picSensor);
            this.Name = "ctrlSensor";
            this.Size = new System.Drawing.Size(76, 105);
            ((System.ComponentModel.ISupportInitialize)(this.picSensor)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion		
	}
}
