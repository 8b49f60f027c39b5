/*
 * A Windows Forms page module offers two buttons that move the host GUI's navigation tree to the
 * actuator or stroke calibration pages. The host calls Initialize, which sets the help page and
 * replaces the designer texts with localized strings. SetNavigateCallback stores the host's
 * navigation callback and enables the buttons. A click builds a tree path from an online or
 * offline prefix plus a fixed page path and passes it to TreeNavigate. ReleaseNavigate and
 * Disconnect release the callback and clear the field.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Reflection;
using System.Configuration.Install;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;
using SDKTYPELIBLib;
using ValveSightModules;
using Utility;
using STDGUITYPELIBLib;

namespace Calibration
{
    /// <summary>
    /// ModuleGUI contains the GUI item for the main page 
    ///  and holds the common data for all the pages including the ISDKManager
    ///  and ISDKFunction pointers.
    /// </summary>
    public class Calibration : AlarmTemplate, ISDKCommClient, ISTDGUIModuleNavigate
	{
	    #region Variable Declarations
		
	    // Required designer variable.
		private System.Windows.Forms.ToolTip toolTip1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnStroke;
		private System.Windows.Forms.Button btnActuator;

			
		// Standard GUI call back instance.
		// This object will be used to trigger an event that
		// a change was made with the module
		private STDGUITYPELIBLib.ISTDGUIModuleNavigateCB pGUICallback = null;
		private System.Windows.Forms.GroupBox groupBoxCalibrationOptions;
		
		//log4net logger
		static ILog log = null;

		#endregion

		#region Initialization

		/// <summary>
		/// Runs once for the type before any instance exists, so log is already set when the
		/// constructor writes to it.
		/// </summary>
		static Calibration()
		{
			// initialize logging
			LogHelper.Helper.setUpLogging(); 
			log = log4net.LogManager.GetLogger
				(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);
		}

			
		public Calibration()
		{
			
			log.Info("Starting Page");

			// Required for Windows Form Designer support
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components such as the tooltip container are disposed only on an explicit
			// Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
			
		#endregion

		#region SDKFunction methods
		/// <summary>
		/// Before being unloaded, the module will be sent this command
		/// The module must then clean up and release the Navigate COM object
		/// pointer that it might have received. 
		/// </summary>
		public override void Disconnect()
		{
			// The callback is released here as well, but unlike ReleaseNavigate this leaves the
			// buttons' enabled state unchanged.
			base.Disconnect();
			if(pGUICallback!=null)
			{
				pGUICallback.ReleaseNavigate();
				pGUICallback=null;
			}
		}		
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBoxCalibrationOptions = new System.Windows.Forms.GroupBox();
			this.btnStroke = new System.Windows.Forms.Button();
			this.btnActuator = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBoxCalibrationOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnHelp
			// 
			this.btnHelp.Name = "btnHelp";
			// 
			// groupBoxCalibrationOptions
			// 
			this.groupBoxCalibrationOptions.Controls.AddRange(new System.Windows.Forms.Control[] {
																									  this.btnStroke,
																									  this.btnActuator});
			this.groupBoxCalibrationOptions.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.groupBoxCalibrationOptions.Location = new System.Drawing.Point(8, 56);
			this.groupBoxCalibrationOptions.Name = "groupBoxCalibrationOptions";
			this.groupBoxCalibrationOptions.Size = new System.Drawing.Size(664, 96);
			this.groupBoxCalibrationOptions.TabIndex = 4;
			this.groupBoxCalibrationOptions.TabStop = false;
			this.groupBoxCalibrationOptions.Text = "Calibration Options";
			// 
			// btnStroke
			// 
			this.btnStroke.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnStroke.Location = new System.Drawing.Point(224, 40);
			this.btnStroke.Name = "btnStroke";
			this.btnStroke.Size = new System.Drawing.Size(184, 32);
			this.btnStroke.TabIndex = 1;
			this.btnStroke.Text = "Stroke";
			this.toolTip1.SetToolTip(this.btnStroke, "Jump to the Stroke Calibration page");
			this.btnStroke.Click += new System.EventHandler(this.btnStroke_Click);
			// 
			// btnActuator
			// 
			this.btnActuator.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.btnActuator.Location = new System.Drawing.Point(24, 40);
			this.btnActuator.Name = "btnActuator";
			this.btnActuator.Size = new System.Drawing.Size(184, 32);
			this.btnActuator.TabIndex = 0;
			this.btnActuator.Text = "Actuator / Stroke / Friction";
			this.toolTip1.SetToolTip(this.btnActuator, "Jump to the Actuator Calibration page");
			this.btnActuator.Click += new System.EventHandler(this.btnActuator_Click);
			// 
			// Calibration
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBoxCalibrationOptions});
			this.Name = "Calibration";
			this.Size = new System.Drawing.Size(752, 176);
			this.Controls.SetChildIndex(this.btnHelp, 0);
			this.Controls.SetChildIndex(this.groupBoxCalibrationOptions, 0);
			this.groupBoxCalibrationOptions.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region ISDKCommClient methods
		public override void Initialize(string moduleID, 
			int lFunctionId,
			string bstrInitialization, 
			SDKTYPELIBLib.ISDKManager pSDKManager)
		{
			base.Initialize(moduleID,lFunctionId,bstrInitialization,pSDKManager);
			// helpID is accessed through the type, so this value is shared by every AlarmTemplate
			// page rather than belonging to this instance.
			AlarmTemplate.helpID = @"html\hs3.htm";
			// Each lookup key overwrites the English text and tooltip that InitializeComponent
			// set.
			SetLanguageText();
		}

		private void SetLanguageText()
		{
			groupBoxCalibrationOptions.Text = GetLanguageVersion("IDC_STATICCALOPT");
			btnActuator.Text = GetLanguageVersion("IDC_BUTTON_CALI_ACTUATOR");
			btnStroke.Text = GetLanguageVersion("IDC_BUTTON_CALI_STROKE");
			toolTip1.SetToolTip(btnActuator, GetLanguageVersion("IDC_BUTTON_CALI_ACTUATORTIP"));
			toolTip1.SetToolTip(btnStroke, GetLanguageVersion("IDC_BUTTON_CALI_STROKETIP"));
		}
		#endregion

		#region ISTDGUIModuleNavigate
		public void ReleaseNavigate()
		{
			if(pGUICallback!=null)
			{
				pGUICallback.ReleaseNavigate();
				pGUICallback=null;
			}
			// With no callback left, the buttons are disabled so a click cannot reach
			// TreeNavigate.
			setButtonsStates(false);
		}

		public void SetNavigateCallback(STDGUITYPELIBLib.ISTDGUIModuleNavigateCB pModuleNavigateCB)
		{
			// check for valid input
			if(pModuleNavigateCB!=null)
			{
				// A null argument is ignored, which keeps any earlier callback and the current
				// button state.
				pGUICallback = pModuleNavigateCB;
				setButtonsStates(true);
			}
		}
		private void handleNavigateButton(string pageLocation)
		{
			try
			{
				string mode;
				// For example, in online mode the stroke button sends
				// "standardModuleOnline/ADD_MENUS_BLOCK.0.CALIBRATIONMENU/ADD_MENUS_BLOCK.0.STROKEMENU|Jump=true".
				if(Config.bOnline)
				{
					mode	= "standardModuleOnline";
				}
				else
				{
					mode	= "standardModuleOffline";
				}
				pGUICallback.TreeNavigate(mode + pageLocation);
			}
			catch(Exception ex)
			{
				// Any failure, including a call made with no callback stored, is logged and not
				// rethrown, so the click handler never throws.
				log.Error("Exception thrown from TreeNavigate",ex);
			}
		}

		private void setButtonsStates(bool bValue)
		{
			btnActuator.Enabled = bValue;
			btnStroke.Enabled = bValue;
		}
		#endregion

		#region user Handlers
		private void btnActuator_Click(object sender, System.EventArgs e)
		{
			// This path is appended directly after the mode prefix, so it must start with a slash.
			handleNavigateButton("/ADD_MENUS_BLOCK.0.CALIBRATIONMENU/ADD_MENUS_BLOCK.0.ACTUATORSTROKEFRICTIONMENU|Jump=true");
		}

		private void btnStroke_Click(object sender, System.EventArgs e)
		{
			handleNavigateButton("/ADD_MENUS_BLOCK.0.CALIBRATIONMENU/ADD_MENUS_BLOCK.0.STROKEMENU|Jump=true");
		}
		#endregion
	}
}
