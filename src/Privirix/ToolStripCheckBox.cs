/*
 * Hosts a Windows Forms CheckBox as a ToolStrip or StatusStrip item and re-raises the box's
 * CheckedChanged through checkedChanged, with this host item as sender. The subscribe and
 * unsubscribe overrides attach and detach the forwarding handler as the host hooks up its control.
 */
namespace LinkConfiguration.Privirix
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Windows.Forms.Design;

    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
    class ToolStripCheckBox : ToolStripControlHost
    {
        public ToolStripCheckBox()
            : base(new CheckBox())
        {
        }

        /// <summary>
        /// Content visibility makes the designer serialize the inner CheckBox's own properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CheckBox MyCheckbox
        {
            get
            {
                return (CheckBox)this.Control;
            }
        }
        protected override void OnSubscribeControlEvents(Control c)
        {
            // Call the base so the base events are connected.
            base.OnSubscribeControlEvents(c);
            CheckBox chkB = (CheckBox)c;
            chkB.CheckedChanged += new EventHandler(chkCurBox_CheckedChanged);
        }
        /// <summary>
        /// fire the events of checkedChanged
        /// </summary>
        void chkCurBox_CheckedChanged(object sender, EventArgs e)
        {

            // Copying to a local keeps a handler removed after the null check from causing a null
            // call.
            EventHandler temp = checkedChanged;

            if (temp != null) temp(this, e);
        }
        protected override void OnUnsubscribeControlEvents(Control c)
        {
            // Call the base method so the basic events are unsubscribed.
            base.OnUnsubscribeControlEvents(c);
            CheckBox chkB = (CheckBox)c;
            // A fresh delegate still removes the earlier one, since delegates compare by target
            // and method.
            chkB.CheckedChanged -= new EventHandler(chkCurBox_CheckedChanged);
        }
        public event EventHandler checkedChanged;
    }
}
