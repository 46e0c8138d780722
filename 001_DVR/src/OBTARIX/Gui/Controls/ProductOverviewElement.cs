using System.Windows.Forms;

namespace OBTARIX.Gui.Controls
{
	/// <summary>
	/// Element of a product overview: a state and two link fields, each handing the state to its
	/// Link method.
	/// </summary>
	public class ProductOverviewElement : UserControl
	{
		public enum States
		{
			Normal,
			Selected
		}

		private System.Windows.Forms.LinkLabel LinkField1;
		private System.Windows.Forms.LinkLabel LinkField2;
		private States state;

		public ProductOverviewElement()
		{
			InitializeComponent();
		}

		public States State
		{
			get { return state; }
			set { state = value; }
		}

		/// <summary>
		/// Called by a click on link field 1.
		/// </summary>
		public virtual void Link1(States state)
		{
		}

		/// <summary>
		/// Called by a click on link field 2.
		/// </summary>
		public virtual void Link2(States state)
		{
		}

		private void LinkField1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs ev)
		{
			Link1(State);
		}

		private void LinkField2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs ev)
		{
			Link2(State);
		}

		private void InitializeComponent()
		{
			this.LinkField1 = new System.Windows.Forms.LinkLabel();
			this.LinkField2 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// LinkField1
			// 
			this.LinkField1.Location = new System.Drawing.Point(4, 4);
			this.LinkField1.Name = "LinkField1";
			this.LinkField1.Size = new System.Drawing.Size(80, 20);
			this.LinkField1.Text = "Link 1";
			this.LinkField1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkField1_LinkClicked);
			// 
			// LinkField2
			// 
			this.LinkField2.Location = new System.Drawing.Point(88, 4);
			this.LinkField2.Name = "LinkField2";
			this.LinkField2.Size = new System.Drawing.Size(80, 20);
			this.LinkField2.Text = "Link 2";
			this.LinkField2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkField2_LinkClicked);
			// 
			// ProductOverviewElement
			// 
			this.Controls.Add(this.LinkField1);
			this.Controls.Add(this.LinkField2);
			this.Name = "ProductOverviewElement";
			this.Size = new System.Drawing.Size(172, 28);
			this.ResumeLayout(false);
		}
	}
}
