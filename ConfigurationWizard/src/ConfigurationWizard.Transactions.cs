/*
 * Handles the wizard's device reads and writes and the controls that mirror the values. Reads and
 * raw writes go to SDKCommServer as indexed requests, each wrapped in an AsyncStatus. The
 * Write*Value methods instead set a value through SDKManager's device description menu sequence,
 * on the c_BlockName block and an item found by its address. The saved switch word local_DipSaved
 * and the control word local_Control_Config are shared state: the apply handlers first bring their
 * bits in line with the on-screen switches and then write the whole word back. The remaining
 * members turn received words into switch states, a gain letter, alarm colours, calibration flag
 * texts and gauge scales, and handle back navigation and two timer ticks.
 */
using System;
using System.Windows.Forms;
using Utility;
using System.Threading;
using SDKTYPELIBLib;
using SDKFFPROTOCOLLib;
using STDGUITYPELIBLib;
using ValveSightModules;
using log4net;


namespace ConfigurationWizard
{

    public partial class ConfigurationWizard : ValveSightModules.AlarmTemplate, ISDKCommClient, ISTDGUIModuleNavigate
    {
        #region Functions

        /// <summary>
        /// Chooses one gauge scale from the pressure unit code and applies it to both port gauges,
        /// so they always share a scale. For example, urKPA gives a maximum of 1200 with 7 major
        /// and 3 minor ticks, and urKG_CM2 and urMBAR share the 10-unit scale.
        /// </summary>
        private void setPresMax(byte unitVar)
        {
            float range = 0;
            int majTicks = 10;
            int miTicks = 3;

            switch (unitVar)
            {
                case (byte)UNITS.urPSI:
                    range = 160;
                    majTicks = 9;
                    miTicks = 3;
                    break;

                case (byte)UNITS.urKG_CM2:
                case (byte)UNITS.urMBAR:
                    range = 10;
                    majTicks = 11;
                    miTicks = 3;
                    break;

                case (byte)UNITS.urKPA:
                    range = 1200;
                    majTicks = 7;
                    miTicks = 3;
                    break;
            }

            // A unit code not listed in the switch leaves range at 0, so both gauges keep their
            // current scale rather than getting a zero maximum.
            if (0 != range)
            {
                setPressureUnit(axiGaugePort1, range, majTicks, miTicks);
                setPressureUnit(axiGaugePort2, range, majTicks, miTicks);
            }
        }

        /// <summary>
        /// Only the maximum and the two tick counts change; the gauge's minimum and current
        /// position are left as they are.
        /// </summary>
        private void setPressureUnit(AxisAnalogLibrary.AxiAngularGaugeX gauge, float newMax, int ticksMajor, int ticksMinor)
        {
            gauge.PositionMax = newMax;
            gauge.TickMajorCount = ticksMajor;
            gauge.TickMinorCount = ticksMinor;
        }

        /// <summary>
        /// Queues an indexed write of a raw byte payload through SDKCommServer. No result is read
        /// in this method.
        /// </summary>
        private void startWriteTransaction(UInt32 index, byte[] data)
        {
            AsyncStatus status = null;
            SDKFFFmsWriteIndexRequestObject reqObject = null;
            reqObject = new SDKFFFmsWriteIndexRequestObject();
            reqObject.Index = index;
            // Cloning lets the caller reuse or change its buffer after this returns without
            // altering the bytes held by the queued request.
            reqObject.RequestData = (byte[])data.Clone();
            status = new AsyncStatus(this);
            // Keeping the request as OwnerData ties the index and payload to the status object
            // handed to the server with it.
            status.OwnerData = reqObject;
            SDKCommServer.AsynchronousTransaction(status, reqObject);
        }

        /// <summary>
        /// Sets a float through the device description menu path, not through an indexed request.
        /// The block and the item at Address are looked up online by name. The block menu is then
        /// started, the item entered, executed with newValue, and both are exited in reverse order.
        /// Any exception is logged and not rethrown, so the caller gets no failure signal, and the
        /// steps after the failing one do not run.
        /// </summary>
        private void WriteFloatValue(UInt32 index, float newValue, string Address)
        {
            AsyncStatus status = null;
            byte[] buffer = { };
            status = new AsyncStatus(this);
            SDKFFFmsWriteIndexRequestObject reqObject = null;
            reqObject = new SDKFFFmsWriteIndexRequestObject();
            reqObject.Index = index;
            try
            {
                ISDKDDObjectID iSDKDDObjectID = null;
                ISDKDDObjectID itemID = null;
                iSDKDDObjectID = SDKManager.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, c_BlockName);
                itemID = SDKManager.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, Address);
                // The Start/Enter calls and the Exit calls form nested pairs, and
                // ExecuteMenuObject runs only inside them.
                SDKManager.DDProcessing.StartMenu(iSDKDDObjectID, null);
                SDKManager.DDProcessing.EnterMenuObject(iSDKDDObjectID, itemID, null);
                SDKManager.DDProcessing.ExecuteMenuObject(iSDKDDObjectID, itemID, newValue, null);
                SDKManager.DDProcessing.ExitMenuObject(iSDKDDObjectID, itemID, null);
                SDKManager.DDProcessing.ExitMenu(iSDKDDObjectID, null);
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown", ex);
            }
        }

        /// <summary>
        /// Same menu sequence as WriteFloatValue, with newValue passed on as the object it arrived
        /// as.
        /// </summary>
        private void WriteObjectValue(UInt32 index, Object newValue, string Address)
        {
            AsyncStatus status = null;
            byte[] buffer = { };
            status = new AsyncStatus(this);
            SDKFFFmsWriteIndexRequestObject reqObject = null;
            reqObject = new SDKFFFmsWriteIndexRequestObject();
            reqObject.Index = index;
            try
            {
                ISDKDDObjectID iSDKDDObjectID = null;
                ISDKDDObjectID itemID = null;
                iSDKDDObjectID = SDKManager.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, c_BlockName);
                itemID = SDKManager.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, Address);
                SDKManager.DDProcessing.StartMenu(iSDKDDObjectID, null);
                SDKManager.DDProcessing.EnterMenuObject(iSDKDDObjectID, itemID, null);
                SDKManager.DDProcessing.ExecuteMenuObject(iSDKDDObjectID, itemID, newValue, null);
                SDKManager.DDProcessing.ExitMenuObject(iSDKDDObjectID, itemID, null);
                SDKManager.DDProcessing.ExitMenu(iSDKDDObjectID, null);
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown", ex);
            }
        }
        /// <summary>
        /// Queues an indexed read, with no payload, for one index. Each call builds its own request
        /// and status, so several reads in a row stay separate.
        /// </summary>
        private void startReadTransaction(UInt32 index)
        {
            AsyncStatus status = null;
            SDKFFFmsReadIndexRequestObject reqObject = null;
            reqObject = new SDKFFFmsReadIndexRequestObject();
            reqObject.Index = index;
            status = new AsyncStatus(this);
            status.OwnerData = reqObject; ;
            SDKCommServer.AsynchronousTransaction(status, reqObject);
        }

        /// <summary>
        /// Same menu sequence as WriteFloatValue, with newValue passed on unchanged as an object.
        /// </summary>
        private void WriteInt16Value(UInt32 index, Object newValue, string Address)
        {
            AsyncStatus status = null;
            byte[] buffer = { };
            status = new AsyncStatus(this);
            SDKFFFmsWriteIndexRequestObject reqObject = null;
            reqObject = new SDKFFFmsWriteIndexRequestObject();
            reqObject.Index = index;
            try
            {
                ISDKDDObjectID iSDKDDObjectID = null;
                ISDKDDObjectID itemID = null;
                iSDKDDObjectID = SDKManager.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, c_BlockName);
                itemID = SDKManager.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, Address);
                SDKManager.DDProcessing.StartMenu(iSDKDDObjectID, null);
                SDKManager.DDProcessing.EnterMenuObject(iSDKDDObjectID, itemID, null);
                SDKManager.DDProcessing.ExecuteMenuObject(iSDKDDObjectID, itemID, newValue, null);
                SDKManager.DDProcessing.ExitMenuObject(iSDKDDObjectID, itemID, null);
                SDKManager.DDProcessing.ExitMenu(iSDKDDObjectID, null);
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown", ex);
            }
        }

        /// <summary>
        /// Same menu sequence as WriteFloatValue, carrying a string value.
        /// </summary>
        private void WriteStringValue(UInt32 index, string newValue, string Address)
        {
            AsyncStatus status = null;
            byte[] buffer = { };
            status = new AsyncStatus(this);
            SDKFFFmsWriteIndexRequestObject reqObject = null;
            reqObject = new SDKFFFmsWriteIndexRequestObject();
            reqObject.Index = index;
            try
            {
                ISDKDDObjectID iSDKDDObjectID = null;
                ISDKDDObjectID itemID = null;
                iSDKDDObjectID = SDKManager.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, c_BlockName);
                itemID = SDKManager.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, Address);
                SDKManager.DDProcessing.StartMenu(iSDKDDObjectID, null);
                SDKManager.DDProcessing.EnterMenuObject(iSDKDDObjectID, itemID, null);
                SDKManager.DDProcessing.ExecuteMenuObject(iSDKDDObjectID, itemID, newValue, null);
                SDKManager.DDProcessing.ExitMenuObject(iSDKDDObjectID, itemID, null);
                SDKManager.DDProcessing.ExitMenu(iSDKDDObjectID, null);
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown", ex);
            }
        }
        /// <summary>
        /// Same menu sequence as WriteFloatValue, carrying a 32-bit word. This is the form the
        /// switch and control words are written in.
        /// </summary>
        private void WriteUInt32Value(UInt32 index, UInt32 newValue, string Address)
        {
            AsyncStatus status = null;
            byte[] buffer = { };
            status = new AsyncStatus(this);
            SDKFFFmsWriteIndexRequestObject reqObject = null;
            reqObject = new SDKFFFmsWriteIndexRequestObject();
            reqObject.Index = index;
            try
            {
                ISDKDDObjectID iSDKDDObjectID = null;
                ISDKDDObjectID itemID = null;
                iSDKDDObjectID = SDKManager.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, c_BlockName);
                itemID = SDKManager.GetObjectID(enumSDKAccessType.enumSDKAccessOnline, Address);
                SDKManager.DDProcessing.StartMenu(iSDKDDObjectID, null);
                SDKManager.DDProcessing.EnterMenuObject(iSDKDDObjectID, itemID, null);
                SDKManager.DDProcessing.ExecuteMenuObject(iSDKDDObjectID, itemID, newValue, null);
                SDKManager.DDProcessing.ExitMenuObject(iSDKDDObjectID, itemID, null);
                SDKManager.DDProcessing.ExitMenu(iSDKDDObjectID, null);
            }
            catch (Exception ex)
            {
                log.Error("Exception thrown", ex);
            }
        }

        #endregion Functions

        #region Events

        #region Buttons
        /// <summary>
        /// The saved word is first brought in line with the software switches. Writing before that
        /// step would send the bits as last read, not as shown on screen.
        /// </summary>
        private void buttonApply_Click(object sender, System.EventArgs e)
        {
            setDipSwitchSavedValue();
            // Write bitstream
            WriteUInt32Value(ciUserInterfaceActive, local_DipSaved, c_sVarUSER_INTERFACE_ACTIVE);
        }

        /// <summary>
        /// Aligns bits 0x1 to 0x20 of local_DipSaved with the six software switches, which show
        /// Active when their bit is clear. A bit changes only when the switch and the bit disagree.
        /// For example, with local_DipSaved = 0x05 and softwareAirAction active, bit 0x1 is set, so
        /// the air-action step gives 0x04. Bits above 0x20, such as the gain bits 0x100 to 0x400,
        /// are never touched.
        /// </summary>
        private void setDipSwitchSavedValue()
        {
            bool isAirAction = ((local_DipSaved & 0x1) != 0);
            if (this.softwareAirAction.Active == isAirAction)
            {
                if (this.softwareAirAction.Active == true)
                {
                    // This branch is reached only when the bit is set, so subtracting 1 clears
                    // just that bit and leaves every other bit alone.
                    local_DipSaved = local_DipSaved - 1;
                }
                else
                {
                    local_DipSaved = local_DipSaved | 0x1;
                }
            }

            // Same rule for bit 0x2: the switch is active when the bit is clear.
            bool isChar = ((local_DipSaved & 0x2) != 0);
            if (this.softwareCharSet.Active == isChar)
            {
                if (this.softwareCharSet.Active == true)
                {
                    local_DipSaved = local_DipSaved - 2;
                }
                else
                {
                    local_DipSaved = local_DipSaved | 0x2;
                }
            }

            // Same rule for bit 0x4.
            bool isAutoTune = ((local_DipSaved & 0x4) != 0);
            if (this.softwareAutoTune.Active == isAutoTune)
            {
                if (this.softwareAutoTune.Active == true)
                {
                    local_DipSaved = local_DipSaved - 4;
                }
                else
                {
                    local_DipSaved = local_DipSaved | 0x4;
                }
            }

            // Same rule for bit 0x8.
            bool isStability = ((local_DipSaved & 0x8) != 0);
            if (this.softwareStability.Active == isStability)
            {
                if (this.softwareStability.Active == true)
                {
                    local_DipSaved = local_DipSaved - 8;
                }
                else
                {
                    local_DipSaved = local_DipSaved | 0x8;
                }
            }
            // Same rule for bit 0x10.
            bool isQuickCall = ((local_DipSaved & 0x10) != 0);
            if (this.softwareQuickCal.Active == isQuickCall)
            {
                if (this.softwareQuickCal.Active == true)
                {
                    local_DipSaved = local_DipSaved - 0x10;
                }
                else
                {
                    local_DipSaved = local_DipSaved | 0x10;
                }
            }
            // Same rule for bit 0x20. This is the last bit this method aligns.
            bool isSpare = ((local_DipSaved & 0x20) != 0);
            if (this.softwareSpare.Active == isSpare)
            {
                if (this.softwareSpare.Active == true)
                {
                    local_DipSaved = local_DipSaved - 0x20;
                }
                else
                {
                    local_DipSaved = local_DipSaved | 0x20;
                }
            }
        }

        private void axiSwitch_On_Off_OnChangeUser(object sender, System.EventArgs e)
        {
            // The switch shows bit 0x1 of the control config (set: on), as the reads and Apply do.
            // After a user toggle the switch differs from the bit, and the bit follows it; if the
            // switch already matches the bit, nothing changes and nothing is written.
            bool isBitClear = ((local_Control_Config & 0x1) == 0);
            if (this.axiSwitch_On_Off.Active == isBitClear)
            {
                if (this.axiSwitch_On_Off.Active == true)
                {
                    // This branch is reached only when bit 0x1 is clear, so adding 1 sets just
                    // that bit, with no carry into the others.
                    local_Control_Config = local_Control_Config + 1;
                }
                else
                {
                    // Only reached when bit 0x1 is set, so subtracting 1 clears just that bit.
                    local_Control_Config = local_Control_Config - 1;
                }
                // The write happens only inside the mismatch branch, so a switch event that
                // changes nothing sends nothing to the device.
                WriteUInt32Value(ciControlConfig, local_Control_Config, c_sVarCONTROL_CONFIG);
            }
        }
        /// <summary>
        /// Shows the instant switch word, with each physical switch active when its bit is clear.
        /// The gain letter comes from the three bits 0x100, 0x200 and 0x400. Each of these adds 1,
        /// 2 or 4 when it is clear.
        /// </summary>
        private void updateGenericParamUI_Instant(ushort DipInstant)
        {
            bool flag = ((DipInstant & 0x1) > 0);
            this.physicalAirAction.Active = !flag;

            flag = ((DipInstant & 0x2) > 0);
            this.physicalCharSet.Active = !flag;

            flag = ((DipInstant & 0x4) > 0);
            this.physicalAutoTune.Active = !flag;

            flag = ((DipInstant & 0x8) > 0);
            this.physicalStability.Active = !flag;

            flag = ((DipInstant & 0x10) > 0);
            this.physicalQuickCal.Active = !flag;

            flag = ((DipInstant & 0x20) > 0);
            this.physicalSpare.Active = !flag;

            int gain = 0;
            // Example: DipInstant = 0x500 has 0x100 and 0x400 set and 0x200 clear, so gain = 2 and
            // the text shows "C". With all three bits clear, gain = 7 and the text shows "H".
            if ((DipInstant & 0x100) <= 0)
            {
                gain = 1;
            }
            if ((DipInstant & 0x200) <= 0)
            {
                gain = gain + 2;
            }
            if ((DipInstant & 0x400) <= 0)
            {
                gain = gain + 4;
            }
            // gain can only be 0 to 7, so the index always falls inside the eight letters.
            string[] gainValueArray = new string[8] { "A", "B", "C", "D", "E", "F", "G", "H" };
            this.textBoxGainPhysical.Text = gainValueArray[gain];
        }

        /// <summary>
        /// Shows the saved switch word on the software switches with the same inverted mapping as
        /// the instant word. setDipSwitchSavedValue later reads these switches back into
        /// local_DipSaved.
        /// </summary>
        private void updateGenericParamUI_Saved(ushort DipSaved)
        {
            int gain = 0;
            bool flag = ((DipSaved & 0x1) > 0);
            this.softwareAirAction.Active = !flag;

            flag = ((DipSaved & 0x2) > 0);
            this.softwareCharSet.Active = !flag;

            flag = ((DipSaved & 0x4) > 0);
            this.softwareAutoTune.Active = !flag;

            flag = ((DipSaved & 0x8) > 0);
            this.softwareStability.Active = !flag;

            flag = ((DipSaved & 0x10) > 0);
            this.softwareQuickCal.Active = !flag;

            flag = ((DipSaved & 0x20) > 0);
            this.softwareSpare.Active = !flag;

            if ((DipSaved & 0x100) <= 0)
            {
                gain = 1;
            }
            if ((DipSaved & 0x200) <= 0)
            {
                gain = gain + 2;
            }
            if ((DipSaved & 0x400) <= 0)
            {
                gain = gain + 4;
            }
        }

        /// <summary>
        /// Starts the retrieve through initializeObservers.
        /// </summary>
        private void btn_retrieve_Click(object sender, EventArgs e)
        {
            initializeObservers();
        }

        /// <summary>
        /// Does the same as buttonApply_Click, and then also syncs the on/off switch into bit 0x1
        /// of the control word. The control word is written only when the switch and the bit
        /// disagree.
        /// </summary>
        private void apply_DS_Click(object sender, EventArgs e)
        {
            setDipSwitchSavedValue();
            // Write bitstream
            WriteUInt32Value(ciUserInterfaceActive, local_DipSaved, c_sVarUSER_INTERFACE_ACTIVE);
            // Bit 0x1 set means on, as in the on/off switch handler above.
            bool flag = ((this.local_Control_Config & 1) != 0);
            if (this.axiSwitch_On_Off.Active != flag)
            {
                if (this.axiSwitch_On_Off.Active)
                {
                    // This branch runs only when the bit is clear, so OR sets just bit 0x1.
                    local_Control_Config = local_Control_Config | 0x1;
                }
                else
                {
                    // This branch runs only when bit 0x1 is set, so subtracting 1 clears just that
                    // bit.
                    local_Control_Config = local_Control_Config - 1;
                }
                // Write bitstream
                WriteUInt32Value(ciControlConfig, local_Control_Config, c_sVarCONTROL_CONFIG);
            }
        }

        /// <summary>
        /// Reads the instant, saved and control words again.
        /// </summary>
        private void retrieve_DS_Click(object sender, EventArgs e)
        {
            readDipSwitches();
        }

        /// <summary>
        /// Queues three reads in this order: the instant switch word, the saved switch word, then
        /// the control word. Results are not handled in this method.
        /// </summary>
        protected void readDipSwitches()
        {
            startReadTransaction(ciUserInterfaceInstant);
            startReadTransaction(ciUserInterfaceActive);
            startReadTransaction(ciControlConfig);
        }

        #endregion Buttons

        #region navigator
        #region NavigateCallback

        /// <summary>
        /// Releases the navigation callback once and clears the reference, so a second call skips
        /// the release. The back button is disabled whether or not a callback was held.
        /// </summary>
        public void ReleaseNavigate()
        {
            if ((pGUICallback != null))
            {
                pGUICallback.ReleaseNavigate();
                pGUICallback = null;
            }

            setButtonsStates(false);
        }

        /// <summary>
        /// A null callback is ignored. Any callback already held, and the button state, stay as
        /// they were.
        /// </summary>
        public void SetNavigateCallback(STDGUITYPELIBLib.ISTDGUIModuleNavigateCB pModuleNavigateCB)
        {
            if ((pModuleNavigateCB != null))
            {
                this.pGUICallback = pModuleNavigateCB;
                setButtonsStates(true);
            }
        }

        /// <summary>
        /// Builds the target page from the online flag and a page suffix. For example, when online,
        /// the back button navigates to
        /// "standardModuleOnline/ADD_MENUS_BLOCK.0.CONFIGURATIONMENU|Jump=true". Any exception from
        /// the navigation is logged and not rethrown. That includes a call made while no callback
        /// is held.
        /// </summary>
        private void handleNavigateButton(string pageLocation)
        {
            try
            {
                string page = "";
                if (Config.bOnline)
                {
                    page = "standardModuleOnline" + pageLocation;
                }
                else
                {
                    page = "standardModuleOffline" + pageLocation;
                }
                pGUICallback.TreeNavigate(page);
            }
            catch (Exception ex)
            {
                ConfigurationWizard.log.Error("Exception thrown from TreeNavigate", ex);
            }
        }

        /// <summary>
        /// enables or disables the buttons
        /// </summary>
        private void setButtonsStates(bool bValue)
        {
            // The back button is the only control whose state follows whether a navigation
            // callback is held.
            btnBack.Enabled = bValue;
        }
        #endregion NavigateCallback
        /// <summary>
        /// Jumps back through the callback to the configuration menu page of the current mode.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            handleNavigateButton("/ADD_MENUS_BLOCK.0.CONFIGURATIONMENU|Jump=true");
        }
        #endregion navigator
        /// <summary>
        /// Does no work of its own in the tick. It stops the timer and then re-arms it, with both
        /// the due time and the period set to 5000 ms.
        /// </summary>
        private void ReadGenericParamsTimer_Tick(Object sender)
        {
            ReadGenericParamsTimer.Change(Timeout.Infinite, Timeout.Infinite);

            ReadGenericParamsTimer.Change(5 * 1000, 5 * 1000);
        }
        /// <summary>
        /// The timer is stopped first so a tick is not re-entered while the reads are outstanding,
        /// and it is not restarted here. ciPort1 + 1 is read as the item right after port 1.
        /// </summary>
        private void timerRead_Tick(Object sender)
        {
            logTimer.Debug(getClassName() + " timer read tick");
            timerRead.Change(Timeout.Infinite, Timeout.Infinite);
            // The six reads are queued one after another, each as its own request. The calibrate
            // read goes last.
            startReadTransaction(ciPort1);
            startReadTransaction(ciPort1 + 1);
            startReadTransaction(ciRawPort1);
            startReadTransaction(ciRawPort2);
            startReadTransaction(ciPRESSURE_STATUS);

            startReadTransaction(ciCALIBRATE);
        }
        /// <summary>
        /// Pairs each hidden Temp alarm object with one outer-loop status bit from statusBits, six
        /// pairs in all. updateBits walks this list.
        /// </summary>
        private void initializeBits()
        {
            annBits.Add(new StatusBits.StatusBitAlarm(almNoMotionTimeTemp, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olNO_MOTION_TIME_OUT]));
            annBits.Add(new StatusBits.StatusBitAlarm(almNonSettleTimeOutTemp, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olNON_SETTLE_TIME_OUT]));
            annBits.Add(new StatusBits.StatusBitAlarm(almInnerLoopOffsetTimeOutTemp, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olINNER_LOOP_OFFSET_TIME_OUT]));
            annBits.Add(new StatusBits.StatusBitAlarm(almFeedbackRangeSmallTemp, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olFEEDBACK_RANGE_TOO_SMALL]));
            annBits.Add(new StatusBits.StatusBitAlarm(almPositionOutOfRange_0Temp, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olPOSITION_OUT_OF_RANGE_0]));
            annBits.Add(new StatusBits.StatusBitAlarm(almPositionOurOfRange_100Temp, statusBits[StatusBits.StatusBit.OUTERLOOP_STATUS, StatusBits.StatusBit.olPOSITION_OUT_OF_RANGE_100]));
        }

        private void updateBits()
        {
            // Every entry refreshes its own state first, so the Temp colours copied below are
            // current.
            foreach (StatusBits.StatusBitColor pStatus in annBits)
            {
                pStatus.updateUI();
            }
            // The visible alarm controls get their colours only here, by copying them from the
            // matching Temp objects.
            this.almNoMotionTime.BackColor = almNoMotionTimeTemp.Color;
            this.almNonSettleTimeOut.BackColor = almNonSettleTimeOutTemp.Color;
            this.almInnerLoopOffsetTimeOut.BackColor = almInnerLoopOffsetTimeOutTemp.Color;
            this.almFeedbackRangeSmall.BackColor = almFeedbackRangeSmallTemp.Color;
            this.almPositionOutOfRange_0.BackColor = almPositionOutOfRange_0Temp.Color;
            this.almPositionOurOfRange_100.BackColor = almPositionOurOfRange_100Temp.Color;
        }

        /// <summary>
        /// Sets three calibration displays from one flag byte. Within each display, the first
        /// matching flag wins. The supply pressure and port 2 displays are each shown only when
        /// their configuration switch is enabled.
        /// </summary>
        private void setCalibrationFlags(Byte Flags)
        {
            try
            {
                bool supply = Config.isEnabled("ConfigurationWizardCalibration", "SupplyPressureAlarm");
                if (supply)
                {
		            // Flag 0x1 is checked before 0x2, and 0x2 before 0x4. For example, Flags = 0x3
		            // shows the red low alarm, which hides the high warning.
		            if ((Flags & (0x1)) > 0)
		            {	
			            axiEditXFlagSupplyPressure.Text = "Supply Pressure Low Alarm";
			            axiEditXFlagSupplyPressure.BackColor = System.Drawing.Color.Red;
		            }
		            else if ((Flags & (0x2)) > 0)
		            {
			            axiEditXFlagSupplyPressure.Text = "Supply Pressure High Warning";
			            axiEditXFlagSupplyPressure.BackColor = System.Drawing.Color.Yellow;
		            }
		            else if ((Flags & (0x4)) > 0)
		            {
			            axiEditXFlagSupplyPressure.Text = "Supply Pressure Low Warning";
			            axiEditXFlagSupplyPressure.BackColor = System.Drawing.Color.Yellow;
		            }
                    else
                    {
			            axiEditXFlagSupplyPressure.Text = "Supply Pressure";
			            axiEditXFlagSupplyPressure.BackColor = System.Drawing.Color.Lime;
		            }
                }
                else
                {
		            // When the supply alarm is turned off in the configuration, the flag bits are
		            // ignored and a plain label with the disabled colour is shown.
		            axiEditXFlagSupplyPressure.Text = "Supply Pressure";
		            axiEditXFlagSupplyPressure.BackColor = colorPort2Disabled;
	            }


	            // Port 1 is always evaluated, and 0x8 is checked before 0x20. For example, Flags =
	            // 0x28 shows "Port 1 Value Out of Range".
	            if ((Flags & (0x8)) > 0)
	            {
		            axiEditPort1Flag.Text = "Port 1 Value Out of Range";
		            axiEditPort1Flag.BackColor = System.Drawing.Color.Yellow;
	            }
	            else if ((Flags & (0x20)) > 0)
	            {
		            axiEditPort1Flag.Text = "Port 1 Range too Small";
		            axiEditPort1Flag.BackColor = System.Drawing.Color.Yellow;
	            }
                else
                {
		            axiEditPort1Flag.Text = "Port 1";
		            axiEditPort1Flag.BackColor = System.Drawing.Color.Lime;
	            }

                bool port2 = Config.isEnabled("ConfigurationWizardCalibration", "Port2RangeTooSmall");
                if (port2)
                {
		            // For port 2, 0x10 is checked before 0x40.
		            if ((Flags & (0x10)) > 0)
		            {
			            axiEditPort2Flag.Text = "Port 2 Value Out of Range";
			            axiEditPort2Flag.BackColor = System.Drawing.Color.Yellow;
		            }
		            else if ((Flags & 0x40) > 0)
		            {
			            axiEditPort2Flag.Text = "Port 2 Range too Small";
			            axiEditPort2Flag.BackColor = System.Drawing.Color.Yellow;
		            }
                    else
                    {
			            axiEditPort2Flag.Text = "Port 2";
			            axiEditPort2Flag.BackColor = System.Drawing.Color.Lime;
		            }
                }
                else
                {
		            axiEditPort2Flag.Text = "Port2";
		            axiEditPort2Flag.BackColor = colorPort2Disabled;
	            }
            }
            catch (Exception ex)
            {
                // If a configuration lookup or a control update throws, the error is logged. Any
                // display not yet reached keeps its previous text and colour.
                log.Error("Exception thrown from Setting the calibration Flags", ex);
            }
        }

        /// <summary>
        /// Convert.ToSingle accepts numeric values and numeric strings. Anything it cannot convert
        /// throws here without being caught. The port 1 gauge is always passed as enabled.
        /// </summary>
        private void setPort1Pressure(System.Object varNewValue)
        {
            Single val = Convert.ToSingle(varNewValue);
            bool enable = true;
            updatePressureGauge(enable, "Port 1", axiGaugePort1, axiEdit_Port1, val);
        }

        /// <summary>
        /// Uses the same conversion as port 1, but whether the port 2 gauge is enabled comes from
        /// the Port2Gauge configuration switch.
        /// </summary>
        private void setPort2Pressure(System.Object varNewValue)
        {
            Single val = Convert.ToSingle(varNewValue);
            bool enable = Config.isEnabled("ConfigurationWizardCalibration", "Port2Gauge");
            updatePressureGauge(enable, "Port 2", axiGaugePort2, axiEditPort2, val);
        }


	#endregion Events
    }
}
