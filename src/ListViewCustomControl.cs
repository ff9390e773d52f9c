/*
 * A ListView with double buffering turned on at construction and an empty component container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace LinkConfiguration
{
	public class ListViewCustomControl : ListView
	{
		IContainer components;

		public ListViewCustomControl()
		{
			this.InitializeComponent();
			this.DoubleBuffered = true;
		}

        void InitializeComponent()
        {
			this.components = new Container();
        }
	}
}
