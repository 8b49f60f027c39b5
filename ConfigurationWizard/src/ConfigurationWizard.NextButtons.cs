/*
 * Moves the wizard's tab control one step forward or back along a fixed tab order, and gives
 * helpers that show, hide and restack the pressure-port gauges and edits as one group. Next and
 * Back walk the same chain in opposite directions, so a change to the tab order must be made in
 * both. A static helper rewrites the bit order of each byte in a byte-array range in place.
 */
using System;
using System.Windows.Forms;
using System.Configuration.Install;
using ValveSightModules;
using System.Resources;
using log4net;
using Utility;


namespace ConfigurationWizard
{
    /// <summary>
    /// Description of ConfigureWizard module.
    /// </summary>
    public partial class ConfigurationWizard : AlarmTemplate, SDKTYPELIBLib.ISDKCommClient, STDGUITYPELIBLib.ISTDGUIModuleNavigate
    {
        /// <summary>
        /// Forward order runs DipSwitches, Body, Actuator, Trim, Calibration, Travel, SoftLimits,
        /// Deviation, PositionCounter. PositionCounter has no successor, so Next leaves it
        /// selected, as it does any tab not in the chain.
        /// </summary>
        void handleNextButton()
        {
            if (this.tab_Wizard.SelectedTab == DipSwitches)
            {
                this.tab_Wizard.SelectedTab = Body;
            }
            else if (this.tab_Wizard.SelectedTab == Body)
            {
                this.tab_Wizard.SelectedTab = Actuator;
            }
            else if (this.tab_Wizard.SelectedTab == Actuator)
            {
                this.tab_Wizard.SelectedTab = Trim;
            }
            else if (this.tab_Wizard.SelectedTab == Trim)
            {
                this.tab_Wizard.SelectedTab = Calibration;
            }
            else if (this.tab_Wizard.SelectedTab == Calibration)
            {
                this.tab_Wizard.SelectedTab = Travel;
            }
            else if (this.tab_Wizard.SelectedTab == Travel)
            {
                this.tab_Wizard.SelectedTab = SoftLimits;
            }
            else if (this.tab_Wizard.SelectedTab == SoftLimits)
            {
                this.tab_Wizard.SelectedTab = Deviation;
            }
            else if (this.tab_Wizard.SelectedTab == Deviation)
            {
                this.tab_Wizard.SelectedTab = PositionCounter;
            }
        }

        /// <summary>
        /// Mirror of handleNextButton. DipSwitches has no predecessor, so Back leaves the first
        /// tab, or any tab outside the chain, unchanged.
        /// </summary>
        void handleBackButton()
        {
            if (this.tab_Wizard.SelectedTab == Body)
            {
                this.tab_Wizard.SelectedTab = DipSwitches;
            }
            else if (this.tab_Wizard.SelectedTab == Actuator)
            {
                this.tab_Wizard.SelectedTab = Body;
            }
            else if (this.tab_Wizard.SelectedTab == Trim)
            {
                this.tab_Wizard.SelectedTab = Actuator;
            }
            else if (this.tab_Wizard.SelectedTab == Calibration)
            {
                this.tab_Wizard.SelectedTab = Trim;
            }
            else if (this.tab_Wizard.SelectedTab == Travel)
            {
                this.tab_Wizard.SelectedTab = Calibration;
            }
            else if (this.tab_Wizard.SelectedTab == SoftLimits)
            {
                this.tab_Wizard.SelectedTab = Travel;
            }
            else if (this.tab_Wizard.SelectedTab == Deviation)
            {
                this.tab_Wizard.SelectedTab = SoftLimits;
            }
            else if (this.tab_Wizard.SelectedTab == PositionCounter)
            {
                this.tab_Wizard.SelectedTab = Deviation;
            }
        }

        /// <summary>
        /// Shares handleNextButton with buttonNextActuator, so the target tab depends only on the
        /// tab currently selected.
        /// </summary>
        void buttonDipSwitchesNextClick(object sender, EventArgs e)
        {
            handleNextButton();
        }

        void buttonNextActuator(object sender, EventArgs e)
        {
            handleNextButton();
        }

        /// <summary>
        /// Each BringToFront lifts a control above its siblings, so the group box is raised first
        /// and the gauges and edits after it end in front of it.
        /// </summary>
        private void bringGaugesToFront()
        {
            this.groupBoxPressurePorts.BringToFront();
            this.axiGaugePort1.BringToFront();
            this.axiGaugePort2.BringToFront();
            this.axiEdit_Port1.BringToFront();
            this.axiEditPort2.BringToFront();
        }

        /// <summary>
        /// The group box is sent back last so it ends behind the gauges and edits.
        /// </summary>
        private void sendGaugesToBack()
        {
            this.axiGaugePort1.SendToBack();
            this.axiGaugePort2.SendToBack();
            this.axiEdit_Port1.SendToBack();
            this.axiEditPort2.SendToBack();
            this.groupBoxPressurePorts.SendToBack();
        }

        /// <summary>
        /// Sets all five controls to the same visibility, so they are never partly shown.
        /// </summary>
        private void setVisibleGauges(bool visible)
        {
            this.axiGaugePort1.Visible = visible;
            this.axiGaugePort2.Visible = visible;
            this.axiEdit_Port1.Visible = visible;
            this.axiEditPort2.Visible = visible;
            this.groupBoxPressurePorts.Visible = visible;
        }

        /// <summary>
        /// Rewrites b[idx] through b[idx+len-1] in place with AlarmTemplate.SetBitOrder. For
        /// example, idx 2 and len 3 change bytes 2, 3 and 4. A len of 0 changes nothing, and a
        /// range past the array's end throws IndexOutOfRangeException.
        /// </summary>
        internal static void SetBitOrder(byte[] b, int idx, int len)
        {
            for (int idxB = idx; idxB < idx + len; idxB++) {
                b[idxB] = ValveSightModules.AlarmTemplate.SetBitOrder(b[idxB]);
            }
        }
    }
}
