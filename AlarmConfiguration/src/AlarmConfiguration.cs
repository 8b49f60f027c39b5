/*
 * Shows which device alerts are enabled and lets the user change them. Six one-byte enable masks
 * are read from the device through the SDK's asynchronous transaction service. Each mask is
 * expanded into eight entries of a shared alarm array, and the configurable entries are listed in
 * a grid. Initialize fills the array from the AlarmTemplate tables and starts the reads. Each
 * finished read reaches updatedVariable through the AsyncStatus.Status setter and appends rows.
 * Enable and Disable change only the grid and the array; Apply rebuilds each mask from the array,
 * writes it, and reads everything back. InstallHelper registers the assembly for COM, and two
 * request classes carry index, data and error fields.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;
using System.Configuration.Install;
using STDGUITYPELIBLib;
using ValveSightModules;
using log4net;

namespace AlarmConfiguration
{
	public class AlarmConfiguration : ValveSightModules.AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, STDGUITYPELIBLib.ISTDGUIModuleNavigate
	{
		/// <summary>
		/// Object indexes that are passed as the request Index; updatedVariable switches on the
		/// same values to tell which mask a reply belongs to.
		/// </summary>
		private const uint ciControllerStateMask = 2017;
		private const uint ciPositionerStateMask = 2019;
		private const uint ciMechanicalStateMask = 2315;
		private const uint ciElectronicStateMask = 2164;
		private const uint ciPressureStateMask = 2172;
		private const uint ciInnerLoopStateMask = 2166;

		private System.Windows.Forms.ToolTip toolTip1;

		private AxVSFlex8L.AxVSFlexGrid axVSFlexGridAlarmList;
		private System.Windows.Forms.Button Apply;
		private System.Windows.Forms.Button btnDisable;
		private System.Windows.Forms.Button btnEnable;
		private System.Windows.Forms.Button btnBack;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the last byte read for this mask after SetBitOrder; Apply_Click passes it to
		/// WriteNewBitMask as the starting value.
		/// </summary>
		private byte _controllerMask;//E13
		private byte _positionerMask;//E13
		private byte _mechanicalMask;//E13
		private byte _electronicMask;//E13
		private byte _pressureMask;//E22
		private byte _innerLoopMask;//E22

		private ISTDGUIModuleNavigateCB pGUICallback = null;
		private System.Windows.Forms.GroupBox groupBoxAlarm;
		private static ILog log = null;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AlarmConfiguration));
			this.groupBoxAlarm = new System.Windows.Forms.GroupBox();
			this.axVSFlexGridAlarmList = new AxVSFlex8L.AxVSFlexGrid();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Apply = new System.Windows.Forms.Button();
			this.btnDisable = new System.Windows.Forms.Button();
			this.btnEnable = new System.Windows.Forms.Button();
			this.btnBack = new System.Windows.Forms.Button();
			this.groupBoxAlarm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axVSFlexGridAlarmList)).BeginInit();
			this.SuspendLayout();
			// 
			// btnHelp
			// 
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.TabIndex = 10;
			//
			// groupBoxAlarm
			// 
			this.groupBoxAlarm.Controls.Add(this.axVSFlexGridAlarmList);
			this.groupBoxAlarm.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.groupBoxAlarm.Location = new System.Drawing.Point(0, 40);
			this.groupBoxAlarm.Name = "groupBoxAlarm";
			this.groupBoxAlarm.Size = new System.Drawing.Size(720, 572);
			this.groupBoxAlarm.TabIndex = 5;
			this.groupBoxAlarm.TabStop = false;
			this.groupBoxAlarm.Text = "All Detectable Alerts and Alarms";
			// 
			// axVSFlexGridAlarmList
			// 
			this.axVSFlexGridAlarmList.ContainingControl = this;
			this.axVSFlexGridAlarmList.Location = new System.Drawing.Point(18, 30);
			this.axVSFlexGridAlarmList.Name = "axVSFlexGridAlarmList";
			this.axVSFlexGridAlarmList.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axVSFlexGridAlarmList.OcxState")));
			this.axVSFlexGridAlarmList.Size = new System.Drawing.Size(688, 536);
			this.axVSFlexGridAlarmList.TabIndex = 0;
			// 
			// Apply
			// 
			this.Apply.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.Apply.Location = new System.Drawing.Point(642, 618);
			this.Apply.Name = "Apply";
			this.Apply.Size = new System.Drawing.Size(72, 23);
			this.Apply.TabIndex = 9;
			this.Apply.Text = "Apply";
			this.toolTip1.SetToolTip(this.Apply, "Save your changes to the device");
			this.Apply.Click += new System.EventHandler(this.Apply_Click);
			// 
			// btnDisable
			// 
			this.btnDisable.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnDisable.Location = new System.Drawing.Point(564, 618);
			this.btnDisable.Name = "btnDisable";
			this.btnDisable.Size = new System.Drawing.Size(72, 23);
			this.btnDisable.TabIndex = 8;
			this.btnDisable.Text = "Disable";
			this.toolTip1.SetToolTip(this.btnDisable, "Disable this error in Device Status Report");
			this.btnDisable.Click += new System.EventHandler(this.btnDisable_Click);
			// 
			// btnEnable
			// 
			this.btnEnable.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnEnable.Location = new System.Drawing.Point(486, 618);
			this.btnEnable.Name = "btnEnable";
			this.btnEnable.Size = new System.Drawing.Size(72, 23);
			this.btnEnable.TabIndex = 7;
			this.btnEnable.Text = "Enable";
			this.toolTip1.SetToolTip(this.btnEnable, "Enable this error in Device Status Report");
			this.btnEnable.Click += new System.EventHandler(this.btnEnable_Click);
			// 
			// btnBack
			// 
			this.btnBack.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.btnBack.Location = new System.Drawing.Point(408, 618);
			this.btnBack.Name = "btnBack";
			this.btnBack.Size = new System.Drawing.Size(72, 23);
			this.btnBack.TabIndex = 6;
			this.btnBack.Text = "Back";
			this.toolTip1.SetToolTip(this.btnBack, "Return to the Alarms main page");
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			//
			// AlarmConfiguration
			//
			this.Controls.Add(this.btnBack);
			this.Controls.Add(this.btnEnable);
			this.Controls.Add(this.btnDisable);
			this.Controls.Add(this.Apply);
			this.Controls.Add(this.groupBoxAlarm);
			this.Name = "AlarmConfiguration";
            this.Size = new System.Drawing.Size(756, 648);
			this.Controls.SetChildIndex(this.groupBoxAlarm, 0);
			this.Controls.SetChildIndex(this.Apply, 0);
			this.Controls.SetChildIndex(this.btnDisable, 0);
			this.Controls.SetChildIndex(this.btnEnable, 0);
			this.Controls.SetChildIndex(this.btnBack, 0);
			this.Controls.SetChildIndex(this.btnHelp, 0);
			this.groupBoxAlarm.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axVSFlexGridAlarmList)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// One entry per alarm bit. GridIndex links the entry to its grid row and stays -1 until
		/// AddToGrid shows it. Only entries with Configurable above zero are listed.
		/// </summary>
		public struct AlarmStruct
		{
			public int AlarmCode;
			public string Description;
			public int Configurable;//should this Error be un-configurable, or turned off ?
			public bool Enabled;
			public int GridIndex;
			public bool IsRead;
		}
		/// <summary>
		/// Allocated in Initialize with 80 entries, read as blocks of eight, one block per mask,
		/// starting at 0, 8, 16, 32, 40 and 48.
		/// </summary>
		private AlarmStruct[] AlarmArray = null;


		public AlarmConfiguration()
		{
           log.Info("Starting Page");
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        /// <summary>
        /// Runs before the first instance is built, so log is ready when the instance constructor
        /// writes to it.
        /// </summary>
        static AlarmConfiguration()
        {
			//configures the logging with the saved configuration file
			LogHelper.Helper.setUpLogging();
            log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
		
		}

		/// <summary>
		/// The request is stored as OwnerData of a fresh AsyncStatus. When the SDK marks that
		/// status finished, the same request object is handed back to updatedVariable. The call
		/// returns at once, without waiting for the reply.
		/// </summary>
		private void startReadTransaction(uint index)
		{
			AsyncStatus senderObj = null;
			SDKFFFmsReadIndexRequestObject requestData = null;
			// create read request, containing its initialization
			requestData = new SDKFFFmsReadIndexRequestObject();
			requestData.Index = index;
			// create and initialize the enclosing framework object to hold read request
			senderObj = new AsyncStatus(this);
			senderObj.OwnerData = requestData;
			//Call DLL Interface here from SDK
			base.SDKCommServer.AsynchronousTransaction(senderObj, requestData);
		}

		/// <summary>
		/// Sends data as RequestData for the given index, wrapped the same way as a read.
		/// </summary>
		private void startWriteTransaction(uint index, byte[] data)
		{
			AsyncStatus senderObj = null;
			SDKFFFmsWriteIndexRequestObject requestData = null;
			// create write request, containing its initialization
			requestData = new SDKFFFmsWriteIndexRequestObject();
			requestData.Index = index;
			requestData.RequestData = data;
			// create and initialize the enclosing framework object to hold write request
			senderObj = new AsyncStatus(this);
			senderObj.OwnerData = requestData;
			//Call DLL Interface here from SDK
			base.SDKCommServer.AsynchronousTransaction(senderObj, requestData);
		}

		private void readAll()
		{
			// Clearing first keeps the read-back after Apply from leaving duplicate rows. Rows are
			// then added in whatever order the six replies arrive.
			removeAll();
			startReadTransaction(ciControllerStateMask);		//ControllerStateV (E)
			startReadTransaction(ciPositionerStateMask);		//PositionerStateV (E)
			startReadTransaction(ciMechanicalStateMask);			//MechanicalStateV (E)
			startReadTransaction(ciElectronicStateMask);			//ElectronicStateV (E)
			startReadTransaction(ciPressureStateMask);		//PressureStateV (E)
			startReadTransaction(ciInnerLoopStateMask);		//InnerLoopStateV (E)
		}

		/// <summary>
		/// Grid rows below the fixed header row are removed from the top until none remain.
		/// </summary>
		private void removeAll()
		{
			// FixedRows is 1 once SetLanguageText has run. With Rows = 5, row 1 is removed four
			// times until Rows - 1 is 0.
			while (axVSFlexGridAlarmList.Rows - 1 >= axVSFlexGridAlarmList.FixedRows)
			{
				axVSFlexGridAlarmList.RemoveItem(axVSFlexGridAlarmList.FixedRows);
			}
		}

		/// <summary>
		/// Bit j of the mask sets Enabled on entry StartIndex + j. Only the low eight bits are
		/// tested: AMask 0x05 enables entries StartIndex and StartIndex + 2 and disables the other
		/// six.
		/// </summary>
		private void SetAlarmArrayEnableStatus(uint AMask, uint StartIndex)
		{
			byte tempbit;//Used in mask manip
			byte XBit = 1;
			// Only the first entry of the block is flagged, and WriteNewBitMask checks exactly
			// that entry before it writes.
			AlarmArray[StartIndex].IsRead = true;
			for(int j=0;j<8;j++)
			{
				tempbit = (byte)(XBit << j);
				if( 0 != 
					(AMask & tempbit))
					//Alarm Enabled
				{
					AlarmArray[j+StartIndex].Enabled = true;
				}
				else
				{
					AlarmArray[j+StartIndex].Enabled = false;
				}
			}
		}

		private void AddToGrid(uint StartGridIndex)
		{
			string AlarmCodeStr, DescriptionStr, estr, EnabledStr;
			uint iCurrentIndex=0;
            // Covers the eight entries of one block.
            for (iCurrentIndex = StartGridIndex; iCurrentIndex < StartGridIndex + 8; iCurrentIndex++)
			{
                if (AlarmArray[iCurrentIndex].Configurable > 0)
                {
                    AlarmCodeStr = AlarmArray[iCurrentIndex].AlarmCode.ToString();
                    DescriptionStr = AlarmArray[iCurrentIndex].Description;
                    EnabledStr = (AlarmArray[iCurrentIndex].Enabled) ? GetLanguageVersion("ISENABLED") : GetLanguageVersion("ISDISABLED");
                    // Tab-separated cells fill the code, description and status columns of the new
                    // row.
                    estr = AlarmCodeStr + "\t" + GetLanguageVersion(DescriptionStr) + "\t" + EnabledStr;
                    axVSFlexGridAlarmList.AddItem(estr);
                    // AddItem appends at the bottom, so Rows - 1 is the new row's index;
                    // FindAlarmNodeByGridIndex uses it to map a selected row back to its entry.
                    AlarmArray[iCurrentIndex].GridIndex = axVSFlexGridAlarmList.Rows - 1;
                }
			}
		}

		/// <summary>
		/// Called from AsyncStatus when a read finishes normally. Only byte 0 of the reply is used.
		/// An index not listed in the switch is ignored.
		/// </summary>
		internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)
		{
			byte[] replyData = new byte[0];
			uint tempindex = 0;
			try
			{
				// If the SDK left ReplyData as the boxed 0 it starts with, this cast throws. So
				// does an empty reply at replyData[0].
				replyData = (byte[])readObject.ReplyData;
				tempindex = readObject.Index;
				switch(tempindex)
				{
                    case ciControllerStateMask:	//ControllerStateV (E)
						_controllerMask = ValveSightModules.AlarmTemplate.SetBitOrder(replyData[0]);
						SetAlarmArrayEnableStatus(_controllerMask,0);
						AddToGrid(0);
						break;
                    case ciPositionerStateMask:	//PositionerStateV (E)
						_positionerMask = ValveSightModules.AlarmTemplate.SetBitOrder(replyData[0]);
						SetAlarmArrayEnableStatus(_positionerMask,8);
						AddToGrid(8);
						break;
                    case ciMechanicalStateMask:	//MechanicalStateV (E)
						_mechanicalMask = ValveSightModules.AlarmTemplate.SetBitOrder(replyData[0]);
						SetAlarmArrayEnableStatus(_mechanicalMask, 16);
						AddToGrid(16);
						break;
                    case ciElectronicStateMask:	//ElectronicStateV (E)
						_electronicMask = ValveSightModules.AlarmTemplate.SetBitOrder(replyData[0]);
						SetAlarmArrayEnableStatus(_electronicMask,32);
						AddToGrid(32);
						break;
                    case ciPressureStateMask:	//PressureStateV (E)
						_pressureMask = ValveSightModules.AlarmTemplate.SetBitOrder(replyData[0]);
						SetAlarmArrayEnableStatus(_pressureMask,40);
						AddToGrid(40);
						break;
                    case ciInnerLoopStateMask:	//InnerLoopStateV (E)
						_innerLoopMask = ValveSightModules.AlarmTemplate.SetBitOrder(replyData[0]);
						SetAlarmArrayEnableStatus(_innerLoopMask,48);
						AddToGrid(48);
						break;
				}//EndSwitch

			}
			catch(System.Exception e)
			{
				log.Error("Exception thrown", e);
			}
		}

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

		public override void Initialize(string moduleID, int lFunctionId, string bstrInitialization, ISDKManager pSDKManager)
		{
			// The base class is initialised first because readAll goes through base.SDKCommServer.
			base.Initialize(moduleID, lFunctionId, bstrInitialization, pSDKManager);

			//Reads Alarm Status
			AlarmArray = new AlarmStruct[80];//80 Bits
			//Init AlarmArray
			for(int i=0; i<=ValveSightModules.AlarmTemplate.maxErrorNumber; i++)
			{
				AlarmArray[i].GridIndex = -1;
				AlarmArray[i].IsRead = false;
				AlarmArray[i].AlarmCode = i;
				AlarmArray[i].Description = ValveSightModules.AlarmTemplate.errorText[i];
                AlarmArray[i].Configurable = ValveSightModules.AlarmTemplate.errorConfigurable[i];
			}
			// Starts the six reads and returns; the grid fills later as replies come in.
			readAll();
			SetLanguageText();
			helpID = "html\\hs53.htm";
		}
		private void SetLanguageText()
		{
			//Header and Buttons
			this.groupBoxAlarm.Text = GetLanguageVersion("IDC_Device_Errors");
			this.btnBack.Text = GetLanguageVersion("IDC_BTN_BACK");
			this.btnEnable.Text = GetLanguageVersion("IDC_BUTTON_ENABLE");
			this.btnDisable.Text = GetLanguageVersion("IDC_BUTTON_DISABLE");
			this.Apply.Text = GetLanguageVersion("IDC_BUTTON_APPLY");

			// Grid Headers
			axVSFlexGridAlarmList.FixedRows = 1;
			axVSFlexGridAlarmList.Col = 0;
			axVSFlexGridAlarmList.Row = 0;
			axVSFlexGridAlarmList.Text = GetLanguageVersion("IDC_STATICHEALTHALARM");
			axVSFlexGridAlarmList.Col = 1;
			axVSFlexGridAlarmList.Row = 0;
			axVSFlexGridAlarmList.Text = GetLanguageVersion("DESCTITLE");
			axVSFlexGridAlarmList.Col = 2;
			axVSFlexGridAlarmList.Row = 0;
			axVSFlexGridAlarmList.Text = GetLanguageVersion("IDC_BUTTON_ALARM_STATUS");
		
			// ToolTips
			toolTip1.SetToolTip(this.btnBack, GetLanguageVersion("IDC_BTN_BACKALMTIP"));
			toolTip1.SetToolTip(this.btnEnable, GetLanguageVersion("IDC_BUTTON_ENABLEALMTIP"));
			toolTip1.SetToolTip(this.btnDisable, GetLanguageVersion("IDC_BUTTON_DISABLEALMTIP"));
			toolTip1.SetToolTip(this.Apply, GetLanguageVersion("IDC_BUTTON_APPLYTIP"));
		}

		/// <summary>
		/// The host's navigation callback is released after the base disconnect, and the reference
		/// is cleared so it is not released twice.
		/// </summary>
		public override void Disconnect()
		{
			base.Disconnect();
			if (pGUICallback != null)
			{
				pGUICallback.ReleaseNavigate();
				pGUICallback = null;
			}
		}

		/// <summary>
		/// Linear search over the array indexes 0 to 78; the first entry whose GridIndex matches
		/// wins, and -1 comes back when none does.
		/// </summary>
		private int FindAlarmNodeByGridIndex(int GridIndex)
		{
			int retNodeIndex = -1;
			int i;
			int cResultCount;			// Number of nodes.
			cResultCount = AlarmArray.GetLength(0);

			// Loop through the nodes looking for the one on the given grid row.
			for (i=0; i<cResultCount-1; i++)
			{
				if (AlarmArray[i].GridIndex == GridIndex)
				{
					retNodeIndex = i;
					break;
				}
			}
			return retNodeIndex;

		}

		private void setGridEnableStatus(bool newStatus) {
			// Selected row numbers are copied first because setRowStatus moves Row and Col and
			// edits cells, which can change the selection. The rows are reselected afterwards so
			// the user's selection stays visible.
			ArrayList SelectedRows = new ArrayList(axVSFlexGridAlarmList.Rows);
			for(int i=0; i<axVSFlexGridAlarmList.SelectedRows; i++) {
				SelectedRows.Add(axVSFlexGridAlarmList.get_SelectedRow(i));
			}

			foreach(int Index in SelectedRows)
			{
				setRowStatus(Index,newStatus);
			}
			
			foreach(int Index in SelectedRows)
			{
				axVSFlexGridAlarmList.set_IsSelected(Index,true);
			}

		}

		/// <summary>
		/// Only the status cell and the array entry change; nothing reaches the device until Apply.
		/// A row with no entry gives AlarmIndex -1, and the throw is caught by the click handler.
		/// </summary>
		private void setRowStatus(int iRow,bool newStatus)
		{
			int AlarmIndex=FindAlarmNodeByGridIndex(iRow);
			axVSFlexGridAlarmList.Col = 2;
			axVSFlexGridAlarmList.Row = iRow;
			axVSFlexGridAlarmList.EditCell();
			axVSFlexGridAlarmList.EditText = newStatus ? GetLanguageVersion("ISENABLED")
				                              : GetLanguageVersion("ISDISABLED");
			axVSFlexGridAlarmList.FinishEditing(false);
			AlarmArray[AlarmIndex].Enabled = newStatus;
		}

		/// <summary>
		/// Marks every selected row enabled; errors are logged, not shown.
		/// </summary>
		private void btnEnable_Click(object sender, System.EventArgs e)
		{
			try
			{
				setGridEnableStatus(true);
			}
			catch(System.Exception exc)
			{
				log.Error("Exception thrown from btnEnable_Click", exc);
			}

		}

		/// <summary>
		/// Rebuilds a mask from the eight Enabled flags starting at AlarmIndex. SetBitOrder is
		/// applied again before sending, as it was on read. For example, if only entries 8 and 10
		/// are enabled, the positioner byte is 0x05 before SetBitOrder.
		/// </summary>
		private void WriteNewBitMask(uint ParamID,byte Param, uint AlarmIndex)
		{
			byte[] TxParam;//8 bit Param
			byte tempByte;
			byte XBit =1;
			int j =0;
			tempByte = Param;
			TxParam = new byte[1];

			// Skips a block whose mask has not been read, so a failed or pending read is never
			// overwritten with guessed values.
			if(AlarmArray[AlarmIndex].IsRead)
			{
				for(j=0;j<8;j++)
				{
					if(AlarmArray[j+AlarmIndex].Enabled)
					{
						tempByte = (byte)(tempByte | (byte)(XBit<<j));
						//Enable
					}
					else
					{
						tempByte = (byte)(tempByte & ~(byte)(XBit<<j));
						//Disable
					}
				}
				tempByte = ValveSightModules.AlarmTemplate.SetBitOrder(tempByte);

				TxParam[0] = tempByte;
				startWriteTransaction(ParamID,TxParam);
			}

		}

		/// <summary>
		/// Each block is written in turn. An exception stops the remaining writes and the
		/// read-back, and is logged.
		/// </summary>
		private void Apply_Click(object sender, System.EventArgs e)
		{
			try
			{
				WriteNewBitMask(ciControllerStateMask, _controllerMask, 0);
				WriteNewBitMask(ciPositionerStateMask, _positionerMask, 8);
				WriteNewBitMask(ciMechanicalStateMask, _mechanicalMask, 16);
				WriteNewBitMask(ciElectronicStateMask, _electronicMask, 32);
				WriteNewBitMask(ciPressureStateMask, _pressureMask, 40);
				WriteNewBitMask(ciInnerLoopStateMask, _innerLoopMask, 48);

				// The grid is rebuilt from what the device reports after the writes.
				readAll();
			}
			catch(System.Exception exc)
			{
				log.Error("Exception thrown from Apply_Click",exc);
			}

		}

		/// <summary>
		/// Marks every selected row disabled; errors are logged, not shown.
		/// </summary>
		private void btnDisable_Click(object sender, System.EventArgs e)
		{
			try
			{
				setGridEnableStatus(false);
			}
			catch(System.Exception exc)
			{
				log.Error("Exception thrown from btnDisable_Click", exc);
			}

		}

		/// <summary>
		/// With no callback set, the null dereference is caught and logged. Back is enabled only
		/// while a callback is held.
		/// </summary>
		private void btnBack_Click(object sender, System.EventArgs e)
		{
			try
			{
				pGUICallback.TreeNavigate("standardModuleOnline/ADD_MENUS_BLOCK.0.ALARMMENU");

			}
			catch(System.Exception exc)
			{
				log.Error("Exception thrown from TreeNavigate", exc);
			}

		}

		/// <summary>
		/// The host withdraws navigation; the callback is released and Back is disabled.
		/// </summary>
		public void ReleaseNavigate()
		{
			if (pGUICallback != null)
			{
				pGUICallback.ReleaseNavigate();
				pGUICallback = null;
			}

			setButtonsStates(false);
		}

        /// <summary>
        /// A null callback is ignored, so any earlier callback stays in place.
        /// </summary>
        public void SetNavigateCallback(STDGUITYPELIBLib.ISTDGUIModuleNavigateCB pModuleNavigateCB)
		{
			if (pModuleNavigateCB != null)
			{
				pGUICallback = pModuleNavigateCB;
				setButtonsStates(true);
			}
		}

		private void setButtonsStates(bool bValue)
		{
			btnBack.Enabled = bValue;
		}
	}

	/// <summary>
	/// One instance per transaction. It holds the page and the request so that a finished read can
	/// be routed back to updatedVariable.
	/// </summary>
	public class AsyncStatus : SDKTYPELIBLib.ISDKAsyncStatus
	{
		private AlarmConfiguration _parent;
		private object _result = null;
		private object _workerData = null;
		private object _ownerData = null;
		private string _strErrorInformation = "";
		private enumSDKAsyncStatus _Status = enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusIdle;

		public AsyncStatus(AlarmConfiguration parent)
		{
			_parent = parent;
		}

		#region Implementation of ISDKAsyncStatus

		public object WorkerData{
			get{
				return _workerData;
			}
			set{
				_workerData = value;
			}
		}
		
		public object Result {
			get{
				return _result;
			}
			set{
				_result = value;
			}
		}
		
		public object OwnerData{
			get{
				return _ownerData;
			}
			set{
				_ownerData = value;
			}
		}
		
		public string ErrorInformation{
			get{
				return _strErrorInformation;
			}
			set{
				_strErrorInformation = value;
			}
		}

		public enumSDKAsyncStatus Status {
			get{
				return _Status;
			}
			// Only replies to read requests are forwarded, once the status becomes
			// enumSDKAsyncStatus_eStatusRunFinishedNormal. Write replies are dropped here, so a write result is
			// seen only through the read-back that Apply_Click starts.
			set{
				_Status = value;
				// check if enclosed object is a generic SDK FF FMS read index, if so, verify source and inform that read is complete
				if(_Status == enumSDKAsyncStatus.enumSDKAsyncStatus_eStatusRunFinishedNormal)
				{
					// The exact type checks reject subclasses and write requests alike.
					if(_parent != null &&
						_ownerData != null &&
						_parent.GetType() == typeof(AlarmConfiguration) &&
						_ownerData.GetType() == typeof(SDKFFFmsReadIndexRequestObject))
						_parent.updatedVariable((SDKFFFmsReadIndexRequestObject)_ownerData, _workerData);
				}
			}
		}
		#endregion
	}
    
    /// <summary>
    /// Run by the installer tooling; registers the assembly for COM with its code base so the host
    /// can create the control.
    /// </summary>
    [RunInstaller(true)]
    [ComVisible(false)]
    public class InstallHelper : Installer
    {
        public InstallHelper()
        {
        }

        /// <summary>
        /// The base install runs first; a failed registration throws InstallException and stops the
        /// install.
        /// </summary>
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);
            RegistrationServices regsrv = new RegistrationServices();
            if (!regsrv.RegisterAssembly(GetType().Assembly,
                AssemblyRegistrationFlags.SetCodeBase))
            {
                throw new InstallException("Failed To Register for COM");
            }

        }

        /// <summary>
        /// Reverses Install; a failed unregistration throws InstallException.
        /// </summary>
        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            base.Uninstall(savedState);
            RegistrationServices regsrv = new RegistrationServices();
            if (!regsrv.UnregisterAssembly(GetType().Assembly))
            {
                throw new InstallException("Failed To Unregister for COM");
            }
        }
    }

/// <summary>
/// Property bag the SDK fills for a read: Index selects the object and ReplyData receives the reply
/// bytes. The error fields are stored as given.
/// </summary>
public class SDKFFFmsReadIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsReadIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
{
	private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
	private int _ErrorAdditionalCode = 0;
	private int _ErrorClass = 0;
	private uint _VfdHandle = 0;
	private int _ErrorCode = 0;
	/// <summary>
	/// Starts as a boxed int rather than a byte array, so updatedVariable's cast fails until the
	/// SDK sets it.
	/// </summary>
	private object _ReplyData = 0;
	private string _ErrorAdditionalInformation = "";
	private uint _Index = 0;
	private uint _ErrorOdIndex = 0;

		#region Implementation of ISDKFFFmsServiceError

	public int ErrorAdditionalCode{
		get{
			return _ErrorAdditionalCode;
		}
		set{
			_ErrorAdditionalCode = value;
		}
	}
	public int ErrorClass{
		get{
			return _ErrorClass;
		}
		set{
			_ErrorClass = value;
		}
	}
	#endregion

		#region Implementation of ISDKFFFmsCommonError
	public uint VfdHandle{
		get{
			return _VfdHandle;
		}
		set{
			_VfdHandle = value;
		}
	}

		#endregion
	public SDKFFPROTOCOLLib.enumSDKFFFmsErrorType ErrorType {
		get{
			return _ErrorType;
		}
		set{
			_ErrorType = value;
		}
	}
	public int ErrorCode{
		get{
			return _ErrorCode;
		}
		set{
			_ErrorCode = value;
		}
	}
	public object ReplyData{
		get{
			return _ReplyData;
		}
		set{
			_ReplyData = value;
		}
	}
	public string ErrorAdditionalDesc{
		get{
			return _ErrorAdditionalInformation;
		}
		set{
			_ErrorAdditionalInformation = value;
		}
	}
	public uint Index {
		get{
			return _Index;
		}
		set{
			_Index = value;
		}
	}
	public uint ErrorOdIndex{
		get{
			return _ErrorOdIndex;
		}
		set{
			_ErrorOdIndex = value;
		}		
	}
}
/// <summary>
/// Property bag for a write: Index selects the object and RequestData carries the bytes built by
/// WriteNewBitMask.
/// </summary>
public class SDKFFFmsWriteIndexRequestObject : SDKFFPROTOCOLLib.ISDKFFFmsWriteIndexRequest, SDKFFPROTOCOLLib.ISDKFFFmsServiceError, SDKFFPROTOCOLLib.ISDKFFFmsCommonError
{
	private SDKFFPROTOCOLLib.enumSDKFFFmsErrorType _ErrorType;
	private int _ErrorAdditionalCode = 0;
	private int _ErrorClass = 0;
	private uint _VfdHandle = 0;
	private int _ErrorCode = 0;
	private object _requestData = 0;
	private string _ErrorAdditionalInformation = "";
	private uint _Index = 0;
	private uint _ErrorOdIndex = 0;

		#region Implementation of ISDKFFFmsServiceError

	public int ErrorAdditionalCode{
		get{
			return _ErrorAdditionalCode;
		}
		set{
			_ErrorAdditionalCode = value;
		}
	}
	public int ErrorClass{
		get{
			return _ErrorClass;
		}
		set{
			_ErrorClass = value;
		}
	}
	#endregion

		#region Implementation of ISDKFFFmsCommonError
	public uint VfdHandle{
		get{
			return _VfdHandle;
		}
		set{
			_VfdHandle = value;
		}
	}

		#endregion
	public SDKFFPROTOCOLLib.enumSDKFFFmsErrorType ErrorType {
		get{
			return _ErrorType;
		}
		set{
			_ErrorType = value;
		}
	}
	public int ErrorCode{
		get{
			return _ErrorCode;
		}
		set{
			_ErrorCode = value;
		}
	}
	public object RequestData{
		get{
			return _requestData;
		}
		set{
			_requestData = value;
		}

	}
	public string ErrorAdditionalDesc{
		get{
			return _ErrorAdditionalInformation;
		}
		set{
			_ErrorAdditionalInformation = value;
		}
	}
	public uint Index {
		get{
			return _Index;
		}
		set{
			_Index = value;
		}
	}
	public uint ErrorOdIndex{
		get{
			return _ErrorOdIndex;
		}
		set{
			_ErrorOdIndex = value;
		}
	}
}
}
