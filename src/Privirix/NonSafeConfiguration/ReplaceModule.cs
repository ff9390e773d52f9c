/*
 * A wizard screen for swapping one module for another. On construction it drains
 * Factory.queueRequest to fill the labels for the current module's ID, type and UDID, and
 * ReadQueue later fills comboModuleNew with UDID strings from a read-parameter response in
 * Factory.queueResponse. Choosing an entry stores it for NewModuleID and raises
 * eventEnableVerification with true. SendAllParameters (after checking that a new module is
 * chosen) and FillQueue (unconditionally) both put three requests on Factory.queueRequest in a
 * fixed order: old UDID, new UDID, module ID. When the current command is not a parameter read,
 * ReadQueue instead shows the replacement success message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.ComponentModel;
using Link.Cob.LinkInterfaces;


namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
	/// <summary>
	/// To replace the module with new module
	/// </summary>
	public class ReplaceModule : UserControl, IScreens
	{
		/// <summary>
		/// the required designer variable to call dispose
		/// </summary>
		IContainer components;
		/// <summary>
		/// label for type
		/// </summary>
		Label lblType;
		/// <summary>
		/// label for udid old
		/// </summary>
		Label lblUDIDOld;
		/// <summary>
		/// label of module new
		/// </summary>
		Label lblModuleNew;
		/// <summary>
		/// label for module id
		/// </summary>
		Label lblModuleIdentifier;
		/// <summary>
		/// combobox for combomodulenew
		/// </summary>
		ComboBox comboModuleNew;
		/// <summary>
		///label for lblmoduletype
		/// </summary>
		Label lblModuleType;
		/// <summary>
		/// label for lblmoduleudid
		/// </summary>
		Label lblModuleUDID;
		/// <summary>
		/// label for moduleid
		/// </summary>
		Label lblModuleID;
		/// <summary>
		/// m_strmodule
		/// </summary>
		string m_strModule;
		/// <summary>
		/// DisableSendEventHandler
		/// </summary>
		private DisableSendEventHandler el;

		/// <summary>
		/// Clean up resources
		/// </summary>
		/// <param name="disposing">Set this as appropriate</param>
		protected override void Dispose(bool disposing)
		{
			// components is released only when it is set; the child controls in Controls are
			// disposed by base.Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

        /// <summary>
        /// Creates the eight controls, applies their localized layout and text from the
        /// ReplaceModule resources, wires the combo box handlers and adds all of them to this
        /// control, with layout suspended until the end.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReplaceModule));
			this.lblType = new System.Windows.Forms.Label();
			this.lblUDIDOld = new System.Windows.Forms.Label();
			this.lblModuleNew = new System.Windows.Forms.Label();
			this.lblModuleIdentifier = new System.Windows.Forms.Label();
			this.comboModuleNew = new System.Windows.Forms.ComboBox();
			this.lblModuleType = new System.Windows.Forms.Label();
			this.lblModuleUDID = new System.Windows.Forms.Label();
			this.lblModuleID = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblType
			// 
			resources.ApplyResources(this.lblType, "lblType");
			this.lblType.Name = "lblType";
			// 
			// lblUDIDOld
			// 
			resources.ApplyResources(this.lblUDIDOld, "lblUDIDOld");
			this.lblUDIDOld.Name = "lblUDIDOld";
			// 
			// lblModuleNew
			// 
			resources.ApplyResources(this.lblModuleNew, "lblModuleNew");
			this.lblModuleNew.Name = "lblModuleNew";
			// 
			// lblModuleIdentifier
			// 
			resources.ApplyResources(this.lblModuleIdentifier, "lblModuleIdentifier");
			this.lblModuleIdentifier.Name = "lblModuleIdentifier";
			// 
			// comboModuleNew
			// 
			resources.ApplyResources(this.comboModuleNew, "comboModuleNew");
			this.comboModuleNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboModuleNew.FormattingEnabled = true;
			this.comboModuleNew.Name = "comboModuleNew";
			this.comboModuleNew.SelectedIndexChanged += new System.EventHandler(this.comboModuleNew_SelectedIndexChanged);
			this.comboModuleNew.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboModuleNew_KeyPress);
			// 
			// lblModuleType
			// 
			resources.ApplyResources(this.lblModuleType, "lblModuleType");
			this.lblModuleType.Name = "lblModuleType";
			// 
			// lblModuleUDID
			// 
			resources.ApplyResources(this.lblModuleUDID, "lblModuleUDID");
			this.lblModuleUDID.Name = "lblModuleUDID";
			// 
			// lblModuleID
			// 
			resources.ApplyResources(this.lblModuleID, "lblModuleID");
			this.lblModuleID.Name = "lblModuleID";
			// 
			// ReplaceModule
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.lblModuleID);
			this.Controls.Add(this.lblModuleUDID);
			this.Controls.Add(this.lblModuleType);
			this.Controls.Add(this.comboModuleNew);
			this.Controls.Add(this.lblModuleIdentifier);
			this.Controls.Add(this.lblModuleNew);
			this.Controls.Add(this.lblUDIDOld);
			this.Controls.Add(this.lblType);
			this.Name = "ReplaceModule";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region events
		/// <summary>
		/// for eventEnableVerification
		/// </summary>
		public event DisableSendEventHandler eventEnableVerification
		{
			add
			{
				// Locking on this instance serializes subscribe and unsubscribe, so concurrent
				// calls cannot lose an update to the shared el delegate.
				lock (this)
				{
					el += value;
				}
			}
			remove
			{
				lock (this)
				{
					el -= value;
				}
			}
		}
		#endregion
		/// <summary>
		/// public string NewModuleID
		/// </summary>
		/// <returns></returns>
		public string NewModuleID
		{
			// Returns the entry chosen last, as stored by comboModuleNew_SelectedIndexChanged; it
			// is null until a selection is made.
			get 
			{
				return m_strModule; 
			}
		}
		/// <summary>
		/// constructor of class
		/// </summary>
		public ReplaceModule()
		{
			// InitializeComponent must run first because initScreen writes to the labels it
			// creates.
			this.InitializeComponent();
			this.initScreen();
			return;
		}

		/// <summary>
		/// initializes the screen with default values
		/// </summary>
		private void initScreen()
		{
			// The type label starts from Factory.CurrentModuleType and is overwritten if the queue
			// carries a MODULE_TYPE entry.
			lblModuleType.Text = Factory.CurrentModuleType.ToString();

            // Drains the whole request queue, so entries for other parameters are dropped rather
            // than left for later readers; an empty queue leaves the labels as set above.
            while (0 < Factory.queueRequest.Count)
			{
                ParameterValueSet paramValue = Factory.queueRequest.Dequeue();

                switch (paramValue.eParam)
                {
                    case PARAMETER_ID.MODULE_ID:
                        lblModuleID.Text = paramValue.objValue.ToString();
                        break;
                    case PARAMETER_ID.MODULE_TYPE:
                        lblModuleType.Text = paramValue.objValue.ToString();
                        break;
                    case PARAMETER_ID.MODULE_UDID:
                        lblModuleUDID.Text = paramValue.objValue.ToString();
                        break;
                    default:
                        break;
                }//switch
			}//while
		}

		/// <summary>
		/// private void AddModuleToList(List<byte> bytUDID)
		/// </summary>
		/// <param name="bytUDID"></param>
		private void AddModuleToList(List<byte> bytUDID)
		{
			// The byte list becomes the display string that GetNewModuleID later turns back into
			// bytes with GetModuleUDID.
			string strModUDID = UICustomizationandStyling.GetModuleUDIDfromByteArray(bytUDID.ToArray()); //Not require to Encode. This value will no further passed and showed to user only. 
			comboModuleNew.Items.Add(strModUDID);
		}

		#region Event handlers
		private void comboModuleNew_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The as cast gives null when nothing is selected, so NewModuleID then reads null.
			m_strModule = comboModuleNew.SelectedItem as string;

			// Listeners are told only when a real item is selected and someone has subscribed; the
			// event is never raised with false here.
			if (comboModuleNew.SelectedItem != null && el != null)
				el(true);
		}

		private void comboModuleNew_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Every character key press is marked handled, so typed characters do not jump the
			// list to a matching entry.
			e.Handled = true;
            return;
		}
		#endregion

		#region public methods


		/// <summary>
		/// public bool FillQueue()
		/// </summary>
		/// <returns></returns>
		public bool FillQueue()
		{
			// Enqueues old UDID, new UDID and module ID with no check of the selection and returns
			// true; a missing selection or an unparsable module ID label makes the getters throw.
			ParameterValueSet paramValue = new ParameterValueSet();
			paramValue.blnFlag = true;
			paramValue.eParam = PARAMETER_ID.MODULE_UDID;
            paramValue.objValue = this.GetOldModuleID();
			Factory.queueRequest.Enqueue(paramValue);

			paramValue = new ParameterValueSet();
			paramValue.blnFlag = true;
			paramValue.eParam = PARAMETER_ID.NEW_MODULE_UDID;
			paramValue.objValue = this.GetNewModuleID();
			Factory.queueRequest.Enqueue(paramValue);

			paramValue = new ParameterValueSet();
			paramValue.blnFlag = true;
			paramValue.eParam = PARAMETER_ID.MODULE_ID;
            paramValue.objValue = this.GetModuleID();
			Factory.queueRequest.Enqueue(paramValue);
			
			return true;
		}

		/// <summary>
		/// private object GetModuleID()
		/// </summary>
		/// <returns></returns>
		private object GetModuleID()
		{
			byte bytModuleID = 0;
			// Takes the two characters starting at index 1; for a label text of "#07" this gives
			// "07" and the byte 7. Text shorter than three characters, non-digits or a value above
			// 255 make Substring or byte.Parse throw.
			bytModuleID = byte.Parse(lblModuleID.Text.Substring(1, 2));
			
			return bytModuleID;
		}

		/// <summary>
		/// private object GetNewModuleID()
		/// </summary>
		/// <returns></returns>
		private object GetNewModuleID()
		{
			List<byte> bytNewUDID = new List<byte>();

			// The empty list created above is replaced by the converted selection; SelectedItem
			// must not be null here.
			bytNewUDID = UICustomizationandStyling.GetModuleUDID(comboModuleNew.SelectedItem.ToString());
			return bytNewUDID;
		}

		/// <summary>
		/// private object GetOldModuleID()
		/// </summary>
		/// <returns></returns>
		private object GetOldModuleID()
		{
			List<byte> bytOldUDID = new List<byte>();

			// Converts the UDID text shown for the current module back into bytes for the request.
			bytOldUDID = UICustomizationandStyling.GetModuleUDID(lblModuleUDID.Text);
			return bytOldUDID;
		}

		/// <summary>
		/// public void ReadQueue()
		/// </summary>
		public void ReadQueue()
		{
			#region Read Received Queue

			// A parameter read means the response carries the candidate modules; any other command
			// is treated as the answer to the replacement request.
			if ((int)PARAMETER_COMMANDS.COMMAND_READ_PARAMETER == (int)Factory.CurrentCommand)
			{
				// Responses other than MODULE_UDID are dequeued and discarded.
				while (0 < Factory.queueResponse.Count)
				{
					ParameterValueSet QueueResponse = Factory.queueResponse.Dequeue();
	
					if (null != QueueResponse)
					{
						if (PARAMETER_ID.MODULE_UDID == QueueResponse.eParam)
						{
							List<IoModule> lstModule = new List<IoModule>();
							// objValue must be a List<IoModule>; any other type makes the cast
							// yield null and the foreach throw.
							lstModule = QueueResponse.objValue as List<IoModule>;

							foreach (IoModule objModule in lstModule)
							{
								this.AddModuleToList(objModule.UDID);
							}
						}
					}
				}
				// When the index changes, preselecting the first entry fires SelectedIndexChanged,
				// which stores NewModuleID and raises eventEnableVerification.
				if (0 != comboModuleNew.Items.Count)
				{
					comboModuleNew.SelectedIndex = 0;
					comboModuleNew.Text = comboModuleNew.SelectedItem.ToString();
				}
			}

			#endregion 
			#region ResponseOnroute
			else
			{
				Form objFormParent = this.ParentForm;
				string strErrorMessage = string.Empty;

				// For ModuleType.AI_mV a second localized line is appended after a newline.
				if (ModuleType.AI_mV == Factory.CurrentModuleType)
				{
					strErrorMessage = Factory.GlobalString.GetI18NString("MSG_REPLACE_MODULE_SUCCESS") + "\n" +
									Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_3");
				}
				else
				{
					strErrorMessage = Factory.GlobalString.GetI18NString("MSG_REPLACE_MODULE_SUCCESS");
				}
				// Without a parent form no message is shown.
				if (null != objFormParent)
				{
					UICustomizationandStyling.FlashMessage(objFormParent, strErrorMessage
											, Factory.GlobalString.GetI18NString("MSG_CAPTION")
											, MessageBoxButtons.OK
											, MessageBoxIcon.Information
											, objFormParent);
				}
			}

			return;
			#endregion

		}

		/// <summary>
		/// public void EnableEdit(bool blnEnable)
		/// </summary>
		/// <param name="blnEnable"></param>
		public void EnableEdit(bool blnEnable)
		{
			return;
		}

		/// <summary>
		/// public bool SendAllParameters()
		/// </summary>
		/// <returns></returns>
		public bool SendAllParameters()
		{
			bool blnCanSend = true;
			string str = string.Empty;

			// Only the combo text is checked; with DropDownList style it stays empty until an
			// entry is selected.
			if (string.IsNullOrEmpty(comboModuleNew.Text))
			{
				blnCanSend = false;
				str = Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
			}
			// Queues the same three requests as FillQueue, in the same order.
			if (blnCanSend)
			{
				ParameterValueSet paramValue = new ParameterValueSet();
				paramValue.blnFlag = true;
				paramValue.eParam = PARAMETER_ID.MODULE_UDID;
				paramValue.objValue = this.GetOldModuleID();
				Factory.queueRequest.Enqueue(paramValue);

				paramValue = new ParameterValueSet();
				paramValue.blnFlag = true;
				paramValue.eParam = PARAMETER_ID.NEW_MODULE_UDID;
				paramValue.objValue = this.GetNewModuleID();
				Factory.queueRequest.Enqueue(paramValue);

				paramValue = new ParameterValueSet();
				paramValue.blnFlag = true;
				paramValue.eParam = PARAMETER_ID.MODULE_ID;
				paramValue.objValue = this.GetModuleID();
				Factory.queueRequest.Enqueue(paramValue);
			}
			// On failure nothing is queued and, if the control sits on a form, an error box shows
			// MSG_CONFIG_INCOMPLETE.
			if (false == blnCanSend)
			{
				Form objFormParent = this.ParentForm;
				if (null != objFormParent)
				{
					UICustomizationandStyling.FlashMessage(objFormParent, str
										, Factory.GlobalString.GetI18NString("ERR_CAPTION")
										, MessageBoxButtons.OK
										, MessageBoxIcon.Error
										, objFormParent);
				}
			}
			// True means the three requests were queued.
			return blnCanSend;
		}
		/// <summary>
		/// public void LoadQueueWithParametersToRead()
		/// </summary>
		public void LoadQueueWithParametersToRead()
		{
		}

		#endregion
		#region Events

		/// <summary>
		/// This event will tell us when to disable the inputs
		/// </summary>
		public event DisableSendEventHandler SendStatusEvent
		{
			add
			{
			}
			remove
			{
			}
		}

		/// <summary>
		/// Event captured when we hit next or finish
		/// </summary>
		public event NextScreenEventHandler LoadNextScreenEvent
		{
			add
			{
			}
			remove
			{
			}
		}


		/// <summary>
		/// event captured when we hit previous or back
		/// </summary>
		public event PreviousScreenEventHandler LoadPrevScreenEvent
		{
			add
			{
			}
			remove
			{
			}
		}
		#endregion
	}
}
