/*
 * Decodes the reply to one device register read and shows it in the wizard. `updatedVariable`
 * takes the reply's bytes and register index from the read-request object and switches on the
 * index. Multi-byte numbers are copied and byte-reversed before `BitConverter` reads them;
 * single-byte codes are turned into combo-box positions, and unknown codes fall back to a set
 * entry. Some replies also write string fields that other parts of the class read, reschedule the
 * read timers, or start the report print. Any exception while decoding is logged, and whatever the
 * failing case had already set stays in place.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Drawing.Printing;
using SDKTYPELIBLib;
using STDGUITYPELIBLib;
using SDKFFPROTOCOLLib;
using ValveSightModules;
using Utility;
using C1.C1Report;
using log4net;
using System.Media;

namespace ConfigurationWizard
{
	public partial class ConfigurationWizard : AlarmTemplate, ISDKCommClient, ISTDGUIModuleNavigate
	{
		/// <summary>
		/// Runs once for each completed read. The reply's register index alone chooses which
		/// control or field is updated, so the same method serves every register. The data is
		/// expected to be a byte array in the device's byte order.
		/// </summary>
		internal void updatedVariable(SDKFFFmsReadIndexRequestObject readObject, object workerData)
		{
			byte[] data = new byte[0] ;
			UInt32 registerIndex = 0;

			try
			{
				// The cast copies nothing, so `data` is the reply object's own array. A
				// non-byte-array reply throws `InvalidCastException` and a null reply fails at the
				// first `data[0]`; both go to the catch below.
				data = ( byte[] )readObject.ReplyData;
				registerIndex = readObject.Index;
				byte[] rdatacorrectendian;
				byte setb, Controlb, bodySizeb, displayUnitsb, springDirb, connb, classRatingb, leakClassb, materialb, trimCharb, trimTypeb, trimSizeb, packingb, recharin;
				string text;
				byte[] computed_Cycles;
				byte[] bytesCalBy;
				byte[] rdatacorrectendian2;
				byte[] rdatacorrectendianSN;
				byte[] rdatacorrectendian3;
				byte[] computed_Travel;
				byte dirVal;
				byte[] rawPosValue;
				byte[] rawCPValue;
				byte[] rawPort1Value;
				byte[] rawPort2Value;
				byte[] tunDeadBand;
				byte tunSpeed, tunActMinPI;

				byte[] reversedBytes;
				byte[] Has_P_GAIN;
				byte[] Has_D_GAIN;
				byte[] Has_I_GAIN;
				byte[] Has_P_GAIN_MULT;
                byte[] bytesCycleTime;
                byte[] bytesThresholdTime;
                byte[] bytesThresholdPercentage;

				// A register index with no case below falls through the switch and is ignored
				// without any log entry.
				switch( registerIndex )
				{
					case ciCALIBRATE:
					{
						// When the Calibration tab is showing, `timerRead` is rescheduled so that
						// it fires after 500 ms and then every 500 ms, which keeps the calibration
						// reads going while the user is on that tab.
						ShowTheState( data[ 0 ] ) ;
						if( tab_Wizard.SelectedTab == Calibration )
							this.timerRead.Change( 500, 500 );
						break;
					}
					case ciControlConfig:
					{
						// The raw byte passes through `SetBitOrder` before any mask is tested, so
						// the `ciIs...` masks apply to the reordered byte, not to the byte as
						// received.
						local_Control_Config = SetBitOrder( data[ 0 ] );
						//Setup A Status
						this.axiSwitch_On_Off.Active = ( ( local_Control_Config & ciIsActive) == ciIsActive ) ;
						
						//Setup B Status
						isCPSActive = ( ( local_Control_Config & ciIsHighResFeedbackActive) == ciIsHighResFeedbackActive ) ;
						// `isCPSActive` and `isPressureControlEnabled` are kept as fields rather
						// than shown directly, so other code in the class can read the last
						// reported state.
						isPressureControlEnabled = ( ( local_Control_Config & ciIsPressureControlActive) == ciIsPressureControlActive ) ;
					
                        // initial value
                        Initial_ControlConfig = SetBitOrder( data[ 0 ] );
                        // The actuation type combo has two entries: index 0 when the gas-control
                        // bit is set and index 1 for every other value.
                        if ( (Initial_ControlConfig & ciIsGasControl) == ciIsGasControl)
                            this.comboBoxActuationType.SelectedIndex = 0;
                        else
                            this.comboBoxActuationType.SelectedIndex = 1;

						break;
					}
					case ciActArea:
					{
						// The clone keeps the reversal from altering the reply object's array.
						// Reversing the whole array turns a most-significant-first float into the
						// order `BitConverter` reads on a little-endian machine; for example, 3F
						// 80 00 00 becomes 00 00 80 3F, which reads as 1.0.
						rdatacorrectendian = (byte[])data.Clone();
						Array.Reverse(rdatacorrectendian);
						// A NaN or infinite float throws when cast to decimal, and a value outside
						// the control's Minimum/Maximum throws on assignment. In either case the
						// catch below logs the error and the control keeps its previous value.
						this.numericUpDownSize.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciActManuf:
					{
						// Each manufacturer code maps to a fixed position in
						// `comboBoxManufacturer`. Any unrecognised code selects index 7, the same
						// entry as `ciGeneric`. Later replies depend on this selection.
						setb = data[0];
						switch(setb)
						{
							case ciANSI4C:
								this.comboBoxManufacturer.SelectedIndex = 0;
								break;
							case ciANSI6C:
								this.comboBoxManufacturer.SelectedIndex = 1;
								break;
							case ciANSIF:
								this.comboBoxManufacturer.SelectedIndex = 2;
								break;
							case ciLinear:
								this.comboBoxManufacturer.SelectedIndex = 3;
								break;
                            case ciJamesburyNonLinear:
                                this.comboBoxManufacturer.SelectedIndex = 4;
                                break;
                            case ciJamesburyLinear:
                                this.comboBoxManufacturer.SelectedIndex = 5;
                                break;
                            case ciNames_AnsiF:
                                this.comboBoxManufacturer.SelectedIndex = 6;
                                break;
                            case ciGeneric:
                                this.comboBoxManufacturer.SelectedIndex = 7;
                                break;
							default:
							{
								this.comboBoxManufacturer.SelectedIndex = 7;
								break;
							}
						}
						break;
					}
					// This reply uses comboBoxManufacturer.SelectedIndex, so the ciActManuf
					// reply must be handled before it. Otherwise the size and model lists are
					// built for whichever manufacturer was selected earlier.
					case ciActModel:
					{
                        // The size list is rebuilt for the selected manufacturer before any size
                        // is chosen, so that the model and area steps below work on the matching
                        // list.
                        setActuatorSizeCombo(this.comboBoxManufacturer.SelectedIndex);

                        // Only the first reply byte is used as the actuator size code. The same
                        // code feeds both the model combo and the area calculation.
                        byte size = data[0];

                        setActuatorModelCombo(size, this.comboBoxManufacturer.SelectedIndex);
                        Calculate_Act_Area(size);
                        break;
					}
					case ciINTERNAL_TEMP_UNITS:
					{
						// `degF` selects index 0, and `degC` or any other code selects index 1, so
						// an unknown unit is shown as Celsius.
						displayUnitsb = data[0];
						switch(displayUnitsb)
						{
							case degF:
								this.comboBoxTemperatureUnits.SelectedIndex = 0;
								break;
							case degC:
								this.comboBoxTemperatureUnits.SelectedIndex =1;
								break;
							default:
							{
								this.comboBoxTemperatureUnits.SelectedIndex = 1;
								break;
							}
						}
						break;
					}
					case ciTRAVEL_ACCUM_UNITS:
					{
						// The reply content is not read here; the travel-units combo is always set
						// to its first entry whenever this register's reply arrives.
						this.comboBoxTravelUnits.SelectedIndex = 0;
						break;
					}
					case ciPRESSURE_UNITS:
					{
						byte pressunit = data[0];
                        // `setPresMax` receives the raw unit code before the switch, so it also
                        // runs for codes that the switch does not recognise.
                        setPresMax(pressunit);
                        switch (pressunit)
						{
							case ciPSI:
								this.comboBoxActPressUnits.SelectedIndex = 0;
                                // Each unit case sets the combo and the matching label text on the
                                // units label, both port gauges and both stroke-length labels
                                // together, so all of them show the same unit system.
                                this.labelUnits.Text = "psi";  
                                this.axiGaugePort1.Label1Text = "psi";
								this.axiGaugePort2.Label1Text = "psi";
                                this.lblStrokeLengthUnits.Text = "in";
                                this.lblStrokeLengthUnits2.Text = "in";
								break;
							case ciBAR:
								this.comboBoxActPressUnits.SelectedIndex = 1;
                                this.labelUnits.Text = "bar";
                                this.axiGaugePort1.Label1Text = "bar";
								this.axiGaugePort2.Label1Text = "bar";
                                this.lblStrokeLengthUnits.Text = "mm";
                                this.lblStrokeLengthUnits2.Text = "mm";
                                break;
                            case ciKGF:
                                    this.comboBoxActPressUnits.SelectedIndex = 2;
                                    this.labelUnits.Text = "kg/cm²";
                                    this.axiGaugePort1.Label1Text = "kg/cm²";
                                    this.axiGaugePort2.Label1Text = "kg/cm²";
                                    this.lblStrokeLengthUnits.Text = "mm";
                                    this.lblStrokeLengthUnits2.Text = "mm";
                                    break;
                            case ciKpa:
                                this.comboBoxActPressUnits.SelectedIndex = 3;
                                this.labelUnits.Text = "Kpa";
                                this.axiGaugePort1.Label1Text = "Kpa";
                                this.axiGaugePort2.Label1Text = "Kpa";
                                this.lblStrokeLengthUnits.Text = "mm";
                                this.lblStrokeLengthUnits2.Text = "mm";
                                break;
                            default:
							{
								// An unrecognised pressure code shows psi on the combo and gauges
								// but labels the stroke length in millimetres.
								this.comboBoxActPressUnits.SelectedIndex = 0;
                                this.labelUnits.Text = "psi";
                                this.axiGaugePort1.Label1Text = "psi";
								this.axiGaugePort2.Label1Text = "psi";
                                this.lblStrokeLengthUnits.Text = "mm";
                                this.lblStrokeLengthUnits2.Text = "mm";
                                break;
							}
						}
						break;
					}
					case ciSpringType:
					{
						// Codes 0 to 5 select the position with the same number. `ciNone` and any
						// other value select index 6. `springDirb` is only a scratch byte and is
						// reused by several cases below.
						springDirb = data[0];
						switch(springDirb)
						{
							case 0:
								this.comboBoxSpringType.SelectedIndex = 0;
								break;
							case 1:
								this.comboBoxSpringType.SelectedIndex = 1;
								break;
							case 2:
								this.comboBoxSpringType.SelectedIndex = 2;
								break;
							case 3:
								this.comboBoxSpringType.SelectedIndex = 3;
								break;
							case 4:
								this.comboBoxSpringType.SelectedIndex = 4;
								break;
							case 5:
								this.comboBoxSpringType.SelectedIndex = 5;
								break;
							case ciNone:
								this.comboBoxSpringType.SelectedIndex = 6;
								break;
							default:
							{
								this.comboBoxSpringType.SelectedIndex = 6;
								break;
							}
						}
						break;
					}
					case ciActFailAction:
					{
						// Codes 0 to 3 map directly to the same index. Unlike most cases here, an
						// unknown code falls back to the first entry (index 0) rather than to a
						// last "generic" or "none" entry.
						springDirb = data[0];
						switch(springDirb)
						{
							case 0:
								this.comboBoxFailPosition.SelectedIndex = 0;
								break;
							case 1:
								this.comboBoxFailPosition.SelectedIndex = 1;
								break;
							case 2:
								this.comboBoxFailPosition.SelectedIndex = 2;
								break;
							case 3:
								this.comboBoxFailPosition.SelectedIndex = 3;
								break;
							default:
							{
								this.comboBoxFailPosition.SelectedIndex = 0;
								break;
							}
						}
						break;
					}
					case ciActType:
					{
						// Codes 0 to 4 map to the same index. `ciNone` and all other values select
						// index 5.
						springDirb = data[0];
						switch(springDirb)
						{
							case 0:
								this.comboBoxActType.SelectedIndex = 0;
								break;
							case 1:
								this.comboBoxActType.SelectedIndex = 1;
								break;
							case 2:
								this.comboBoxActType.SelectedIndex = 2;
								break;
							case 3:
								this.comboBoxActType.SelectedIndex = 3;
								break;
							case 4:
								this.comboBoxActType.SelectedIndex = 4;
								break;
							case ciNone:
								this.comboBoxActType.SelectedIndex = 5;
								break;
							default:
							{
								this.comboBoxActType.SelectedIndex = 5;
								break;
							}
						}
						break;
					}
					case ciCalDate:
					{
						// The bytes are decoded as Windows-1252 text and shown untrimmed, so any
						// padding the device returns appears in the date box.
						rdatacorrectendian = (byte[])data.Clone();
						text = System.Text.Encoding.GetEncoding("windows-1252").GetString(rdatacorrectendian);
						this.textBoxLastDate.Text =text;
						break;
					}
					case ciCalWho:
					{

						rdatacorrectendian = (byte[])data.Clone();
						text = System.Text.Encoding.GetEncoding("windows-1252").GetString(rdatacorrectendian);
						
						// The same decoded name goes to two boxes: the last-calibrated-by box
						// shows it as received, and the calibrate-by entry box gets a trimmed
						// copy. `Trim` removes whitespace only, so NUL padding would not be
						// removed.
						this.textBoxLastCalBy.Text = text;
                        this.textBoxCaliBy.Text = text.Trim();
						break;
					}
					case ciCalPress:
					{
						// Same float decoding as the actuator area. The supply-pressure control
						// receives the value as a decimal and throws if the value is outside its
						// range.
						rdatacorrectendian = (byte[])data.Clone();
						Array.Reverse(rdatacorrectendian);
						this.numericUpDownSupply.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian,0);
						break;
					}
					case ciSOFTWARE_VER_MAJOR:
					{
						// After the whole reply is reversed, `ToInt16` reads the first two bytes
						// of the reversed array, which are the last two reply bytes. For example,
						// a reply of 00 05 becomes 05 00, reads as 5 and is stored as "5".
						rdatacorrectendian = (byte[])data.Clone();
						Array.Reverse(rdatacorrectendian);
						// The version parts are only stored as strings here; they are not shown on
						// any control in this method.
						sSOFTWARE_VER_MAJOR = BitConverter.ToInt16(rdatacorrectendian, 0 ).ToString();
						break;
					}
					case ciSOFTWARE_VER_MINOR:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						sSOFTWARE_VER_MINOR = BitConverter.ToInt16(rdatacorrectendian, 0 ).ToString();
						break;
					}
					case ciRawPort1:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						// The raw port reading is shown as a signed 16-bit count, so a reply of FF
						// FF is shown as "-1".
						this.axRzNumericEditXRawPort1.Text = BitConverter.ToInt16(rdatacorrectendian,0).ToString();
						break;
					}
					case ciRawPort2:
					{
						// If the configuration disables the Port2 gauge on the actuator
						// calibration page, the reply is ignored and the box shows "0" instead.
						if( Config.isDisabled( "ActuatorCalibration", "Port2Gauge" ) == false )
						{
							rdatacorrectendian = (byte[]) data.Clone();
							Array.Reverse( rdatacorrectendian );
							this.axRzNumericEditXRawPort2.Text = BitConverter.ToInt16(rdatacorrectendian,0).ToString();
						}
						else
							this.axRzNumericEditXRawPort2.Text = "0";
						break;
					}
					case ciPRESSURE_STATUS:
					{
						// The status byte is reordered by `SetBitOrder` in the same way as the
						// control configuration before it is handed on as calibration flags.
						byte calibrationFlags = SetBitOrder( data[0] );
						setCalibrationFlags( calibrationFlags );
						// `updateBits` is called only after the new flags have been passed to
						// `setCalibrationFlags`.
						updateBits();
						break;
					}
					case ciValveSN:
					{
                        // The serial number is decoded as Windows-1252 and trimmed of surrounding
                        // whitespace before it is shown.
                        rdatacorrectendianSN = (byte[])data.Clone();
                        text = System.Text.Encoding.GetEncoding("windows-1252").GetString(rdatacorrectendianSN);

                        this.textBoxSerialNumber.Text = text.Trim();

						break;
					}
					case ciValveManID:
					{
						// Three known valve makers map to indexes 0 to 2. Every other code, with
						// no explicit generic case, selects index 3.
						dirVal = data[0];
						switch(dirVal)
						{
							case ciFisher:
								this.comboBoxValveManufacturer.SelectedIndex = 0;
								break;
							case ciJamesbury:
								this.comboBoxValveManufacturer.SelectedIndex = 1;
								break;
							case ciEngVal:
								this.comboBoxValveManufacturer.SelectedIndex = 2;
								break;
							default:
							{
								this.comboBoxValveManufacturer.SelectedIndex = 3;
								break;
							}
						}
						break;
					}
					case ciValveModel:
					{
						// Each model code has its own combo position. Note that `ciGeneric` maps
						// to 32 while `ci95260_95XX` maps to 31, so the case order does not follow
						// the index order. Any unlisted code also selects 32.
						dirVal = data[0];
						switch(dirVal)
						{
							case ci67CFR:
								this.comboBoxValveModel.SelectedIndex = 0;
								break;
							case ci67CFSR:
								this.comboBoxValveModel.SelectedIndex = 1;
								break;
							case ci67CFBPSS:
								this.comboBoxValveModel.SelectedIndex = 2;
								break;
							case ci67DC:
								this.comboBoxValveModel.SelectedIndex = 3;
								break;
							case ci667:
								this.comboBoxValveModel.SelectedIndex = 4;
								break;
							case ci657:
								this.comboBoxValveModel.SelectedIndex = 5;
								break;
							case ci1040:
								this.comboBoxValveModel.SelectedIndex = 6;
								break;
							case ci1040SP:
								this.comboBoxValveModel.SelectedIndex = 7;
								break;
							case ci2500:
								this.comboBoxValveModel.SelectedIndex = 8;
								break;
							case ci3582:
								this.comboBoxValveModel.SelectedIndex = 9;
								break;
							case ci9780NPS10:
								this.comboBoxValveModel.SelectedIndex = 10;
								break;
							case ci9780NPS12:
								this.comboBoxValveModel.SelectedIndex = 11;
								break;
							case ci9380N:
								this.comboBoxValveModel.SelectedIndex = 12;
								break;
							case ci9520:
								this.comboBoxValveModel.SelectedIndex = 13;
								break;
							case ci9630:
								this.comboBoxValveModel.SelectedIndex = 14;
								break;
							case ci9640:
								this.comboBoxValveModel.SelectedIndex = 15;
								break;
							case ciVee_Ball:
								this.comboBoxValveModel.SelectedIndex = 16;
								break;
							case ciJamberryIndus:
								this.comboBoxValveModel.SelectedIndex = 17;
								break;
							case ciFD_Butt:
								this.comboBoxValveModel.SelectedIndex = 18;
								break;
							case cifigD_Butt:
								this.comboBoxValveModel.SelectedIndex = 19;
								break;
							case ciDispatch_Map:
								this.comboBoxValveModel.SelectedIndex = 20;
								break;
							case ciFisher_9260_65F:
								this.comboBoxValveModel.SelectedIndex = 21;
								break;
							case ciGrahm_Gas_8000_TC:
								this.comboBoxValveModel.SelectedIndex = 22;
								break;
							case ciGrahm_Gas_8500_TC:
								this.comboBoxValveModel.SelectedIndex = 23;
								break;
							case ciGrahm_Gas_4500_TC:
								this.comboBoxValveModel.SelectedIndex = 24;
								break;
							case ciSelect_JB_ANSI_4:
								this.comboBoxValveModel.SelectedIndex = 25;
								break;
							case ciSelect_JB_ANSI_6:
								this.comboBoxValveModel.SelectedIndex = 26;
								break;
							case ciSelect_JB_ANSI_150:
								this.comboBoxValveModel.SelectedIndex = 27;
								break;
							case ciSelect_JB_ANSI_300:
								this.comboBoxValveModel.SelectedIndex = 28;
								break;
							case ciSelect_JB_ANSI_600:
								this.comboBoxValveModel.SelectedIndex = 29;
								break;
							case ciSelect_JB_ANSI_1500:
								this.comboBoxValveModel.SelectedIndex = 30;
								break;
							case ciGeneric:
                                this.comboBoxValveModel.SelectedIndex = 32;
                                break;
                            case ci95260_95XX:
                                this.comboBoxValveModel.SelectedIndex = 31;
                                break;
                            default:
							{
								this.comboBoxValveModel.SelectedIndex = 32;
								break;
							}
						}
						break;
					}
					case ciValveSize:
					{
						// Body-size codes map to positions 0 to 23 in the combo's own order.
						// `ciGenericSize` and every unknown code select index 24.
						bodySizeb = data[0];
						switch(bodySizeb)
						{
							case ci25MM:
								this.comboBoxBodySize.SelectedIndex = 0;
								break;
							case ci3InchANSI150:
								this.comboBoxBodySize.SelectedIndex = 1;
								break;
							case ci3InchANSI300:
								this.comboBoxBodySize.SelectedIndex = 2;
								break;
							case ci3InchANSI600:
								this.comboBoxBodySize.SelectedIndex = 3;
								break;
							case ci3InchANSI1500:
								this.comboBoxBodySize.SelectedIndex = 4;
								break;
							case ci4InchANSI150:
								this.comboBoxBodySize.SelectedIndex = 5;
								break;
							case ci4InchANSI300:
								this.comboBoxBodySize.SelectedIndex = 6;
								break;
							case ci4InchANSI600:
								this.comboBoxBodySize.SelectedIndex = 7;
								break;
							case ci4InchANSI1500:
								this.comboBoxBodySize.SelectedIndex = 8;
								break;
							case ci5InchANSI300:
								this.comboBoxBodySize.SelectedIndex = 9;
								break;
							case ci5InchANSI600:
								this.comboBoxBodySize.SelectedIndex = 10;
								break;
							case ci6InchANSI150:
								this.comboBoxBodySize.SelectedIndex = 11;
								break;
							case ci6InchANSI300:
								this.comboBoxBodySize.SelectedIndex = 12;
								break;
							case ci6InchANSI600:
								this.comboBoxBodySize.SelectedIndex = 13;
								break;
							case ci6InchANSI1500:
								this.comboBoxBodySize.SelectedIndex = 14;
								break;
							case ci8InchANSI150:
								this.comboBoxBodySize.SelectedIndex = 15;
								break;
							case ci8InchANSI300:
								this.comboBoxBodySize.SelectedIndex = 16;
								break;
							case ci8InchANSI600:
								this.comboBoxBodySize.SelectedIndex = 17;
								break;
							case ci10InchANSI150:
								this.comboBoxBodySize.SelectedIndex = 18;
								break;
							case ci10InchANSI300:
								this.comboBoxBodySize.SelectedIndex = 19;
								break;
							case ci10InchANSI600:
								this.comboBoxBodySize.SelectedIndex = 20;
								break;
							case ci12InchANSI150:
								this.comboBoxBodySize.SelectedIndex = 21;
								break;
							case ci12InchANSI300:
								this.comboBoxBodySize.SelectedIndex = 22;
								break;
							case ci12InchANSI600:
								this.comboBoxBodySize.SelectedIndex = 23;
								break;
							case ciGenericSize:
                                this.comboBoxBodySize.SelectedIndex = 24;
                                break;
                            default:
							{
								this.comboBoxBodySize.SelectedIndex = 24;
								break;
							}
						}
						break;
					}
					case ciBodyMaterial:
					{
						// `bodySizeb` is reused here only as a scratch byte for the material code.
						// `ciGeneric` and unknown codes both select index 12.
						bodySizeb = data[0];
						switch(bodySizeb)
						{
							case ciCarbonSteel:
								this.comboBoxBodyMaterial.SelectedIndex = 0;
								break;
							case ciStainlessSteel:
								this.comboBoxBodyMaterial.SelectedIndex = 1;
								break;
							case ciMonelSS:
								this.comboBoxBodyMaterial.SelectedIndex = 2;
								break;
							case ciMonelCS:
								this.comboBoxBodyMaterial.SelectedIndex = 3;
								break;
							case ciHoneywell:
								this.comboBoxBodyMaterial.SelectedIndex = 4;
								break;
							case ci2ndPartyBodySS:
								this.comboBoxBodyMaterial.SelectedIndex = 5;
								break;
							case ci2ndPartyBodyCS:
								this.comboBoxBodyMaterial.SelectedIndex = 6;
								break;
							case ciControlCS:
								this.comboBoxBodyMaterial.SelectedIndex = 7;
								break;
							case ciControlSS:
								this.comboBoxBodyMaterial.SelectedIndex = 8;
								break;
							case ciControlMONEL_CS:
								this.comboBoxBodyMaterial.SelectedIndex = 9;
								break;
							case ciControlMONEL_SS:
								this.comboBoxBodyMaterial.SelectedIndex = 10;
								break;
							case ciTungstenCarbide:
								this.comboBoxBodyMaterial.SelectedIndex = 11;
								break;
							case ciGeneric:
                                this.comboBoxBodyMaterial.SelectedIndex = 12;
                                break;
                            default:
							{
								this.comboBoxBodyMaterial.SelectedIndex = 12;
								break;
							}
						}
						break;
					}
					case ciValveDirection:
					{
						// Direction codes select indexes 0 to 4. `ciGeneric` and any other value
						// select index 5.
						springDirb = data[0];
						switch(springDirb)
						{
							case ciCounterClockWise:
								this.comboBoxDirection.SelectedIndex = 0;
								break;
							case ciClockWise:
								this.comboBoxDirection.SelectedIndex = 1;
								break;
							case ci2ndPartyCounterClockWise:
								this.comboBoxDirection.SelectedIndex = 2;
								break;
							case ci2ndPartyClockWise:
								this.comboBoxDirection.SelectedIndex = 3;
								break;
							case ciControlClockWise:
								this.comboBoxDirection.SelectedIndex = 4;
								break;
							case ciGeneric:
                                this.comboBoxDirection.SelectedIndex = 5;
                                break;
                            default:
							{
								this.comboBoxDirection.SelectedIndex = 5;
								break;
							}
						}
						break;
					}
					case ciValveConnections:
					{
						// Connection codes select indexes 0 to 5. `ciGeneric` and every unlisted
						// code select index 6.
						springDirb = data[0];
						switch(springDirb)
						{
							case ciNPT:
								this.comboBoxConnections.SelectedIndex = 0;
								break;
							case ciFlange:
								this.comboBoxConnections.SelectedIndex = 1;
								break;
							case ciClamped:
								this.comboBoxConnections.SelectedIndex = 2;
								break;
							case ci2ndPartyNPT:
								this.comboBoxConnections.SelectedIndex = 3;
								break;
							case ci2ndPartyFlange:
								this.comboBoxConnections.SelectedIndex = 4;
								break;
							case ci2ndPartyClamped:
								this.comboBoxConnections.SelectedIndex = 5;
								break;
							case ciGeneric:
                                this.comboBoxConnections.SelectedIndex = 6;
                                break;
                            default:
							{
								this.comboBoxConnections.SelectedIndex = 6;
								break;
							}
						}
						break;
					}
					case ciValveClass:
					{
						// The pressure-class codes are listed in combo order, which is not numeric
						// order; for example, `ci10_2400_CLASS` sits between 600 and 900.
						// `ciGenericClass` and unknown codes select index 17.
						springDirb = data[0];
						switch(springDirb)
						{
							case ci150_CLASS:
								this.comboBoxClass.SelectedIndex = 0;
								break;
							case ci300_CLASS:
								this.comboBoxClass.SelectedIndex = 1;
								break;
							case ci600_CLASS:
								this.comboBoxClass.SelectedIndex = 2;
								break;
							case ci10_2400_CLASS:
								this.comboBoxClass.SelectedIndex = 3;
								break;
							case ci900_CLASS:
								this.comboBoxClass.SelectedIndex = 4;
								break;
							case ci1500_CLASS:
								this.comboBoxClass.SelectedIndex = 5;
								break;
							case ci2500_CLASS:
								this.comboBoxClass.SelectedIndex = 6;
								break;
							case ci4500_CLASS:
								this.comboBoxClass.SelectedIndex = 7;
								break;
							case ci125_CLASS:
								this.comboBoxClass.SelectedIndex = 8;
								break;
							case ci250_CLASS:
								this.comboBoxClass.SelectedIndex = 9;
								break;
							case ci800_CLASS:
								this.comboBoxClass.SelectedIndex = 10;
								break;
							case ci1200_CLASS:
								this.comboBoxClass.SelectedIndex = 11;
								break;
							case ci1600_CLASS:
								this.comboBoxClass.SelectedIndex = 12;
								break;
							case ci3000_CLASS:
								this.comboBoxClass.SelectedIndex = 13;
								break;
							case ci6000_CLASS:
								this.comboBoxClass.SelectedIndex = 14;
								break;
							case ci9000_CLASS:
								this.comboBoxClass.SelectedIndex = 15;
								break;
							case ciPN_20_CLASS:
								this.comboBoxClass.SelectedIndex = 16;
								break;
							case ciGenericClass:
								this.comboBoxClass.SelectedIndex = 17;
								break;
							default:
							{
								this.comboBoxClass.SelectedIndex = 17;
								break;
							}
						}
						break;
					}
					case ciLEAKAGECLASS:
					{
						leakClassb = data[0];
                        switch (leakClassb)
						{
							case ciLEAKAGECLASSI:
								this.comboBoxLeakClass.SelectedIndex = 0;
								break;
							case ciLEAKAGECLASSII:
								this.comboBoxLeakClass.SelectedIndex = 1;
								break;
							case ciLEAKAGECLASSIIIS1:
								this.comboBoxLeakClass.SelectedIndex = 2;
								break;
							case ciLEAKAGECLASSIIIS2:
								this.comboBoxLeakClass.SelectedIndex = 3;
								break;
							case ciLEAKAGECLASSIV:
								this.comboBoxLeakClass.SelectedIndex = 4;
								break;
							case ciLEAKAGECLASSV:
								this.comboBoxLeakClass.SelectedIndex = 5;
								break;
							case ciGeneric:
								this.comboBoxLeakClass.SelectedIndex = 6;
								break;
							default:
							{
								this.comboBoxLeakClass.SelectedIndex = 6;
								break;
							}
						}
						break;
					}
					case ciVALVE_TRIMMAT:
					{
						// The five named trim materials map to indexes 0 to 4. `ciGeneric` and
						// every other value select index 5.
						materialb = data[0];
                        switch (materialb)
						{
							case ci304_STAINLESS:
								this.comboBoxMaterial.SelectedIndex = 0;
								break;
							case ci316_STAINLESS:
								this.comboBoxMaterial.SelectedIndex = 1;
								break;
							case ci410_STAINLESS:
								this.comboBoxMaterial.SelectedIndex = 2;
								break;
							case ciK_MONEL :
								this.comboBoxMaterial.SelectedIndex = 3;
								break;
							case ciLCB :
								this.comboBoxMaterial.SelectedIndex = 4;
								break;
							case ciGeneric:
								this.comboBoxMaterial.SelectedIndex = 5;
								break;
							default:
                            {
                                this.comboBoxMaterial.SelectedIndex = 5;
								break;
							}
						}
						break;
					}
					case ciVALVE_TRIMCHAR:
					{
						// The four trim characteristics map to indexes 0 to 3. `ciGeneric` and
						// unknown values select index 4.
						trimCharb = data[0];
                        switch (trimCharb)
						{
							case ciTRIM_CHARACTERISTIC_EQUALPERCENTAGE:
								this.comboBoxTrimChar.SelectedIndex = 0;
								break;
							case ciTRIM_CHARACTERISTIC_LINEAR:
								this.comboBoxTrimChar.SelectedIndex = 1;
								break;
							case ciTRIM_CHARACTERISTIC_QUICKOPEN:
								this.comboBoxTrimChar.SelectedIndex = 2;
								break;
							case ciTRIM_CHARACTERISTIC_MODIFIEDEQUALPERCENT:
								this.comboBoxTrimChar.SelectedIndex = 3;
								break;
							case ciGeneric:
								this.comboBoxTrimChar.SelectedIndex = 4;
								break;
							default:
							{
								this.comboBoxTrimChar.SelectedIndex = 4;
								break;
							}
						}
						break;
					}
					case ciVALVE_TRIMTYPE:
					{
						// Trim-type codes select indexes 0 to 13 in the combo's order. `ciGeneric`
						// and all other codes select index 14.
						trimTypeb = data[0];
                        switch (trimTypeb)
						{
							case ci316_316L:
								this.comboBoxTrimType.SelectedIndex = 0;
								break;
							case ci17_4_SS:
								this.comboBoxTrimType.SelectedIndex = 1;
								break;
							case ci410_SS:
								this.comboBoxTrimType.SelectedIndex = 2;
								break;
							case ci440_SS:
								this.comboBoxTrimType.SelectedIndex = 3;
								break;
							case ci317L_SS:
								this.comboBoxTrimType.SelectedIndex = 4;
								break;
							case ci347_SS:
								this.comboBoxTrimType.SelectedIndex = 5;
								break;
							case ci416_SS:
								this.comboBoxTrimType.SelectedIndex = 6;
								break;
							case ci420_SS:
								this.comboBoxTrimType.SelectedIndex = 7;
								break;
							case ci304_SS:
								this.comboBoxTrimType.SelectedIndex = 8;
								break;
							case ci316_SS:
								this.comboBoxTrimType.SelectedIndex = 9;
								break;
							case ci316L_SS:
								this.comboBoxTrimType.SelectedIndex = 10;
								break;
							case ciCAD_SS:
								this.comboBoxTrimType.SelectedIndex = 11;
								break;
							case ciEnhanced_17_4_SS:
								this.comboBoxTrimType.SelectedIndex = 12;
								break;
							case ci2600_SS:
								this.comboBoxTrimType.SelectedIndex = 13;
								break;
							case ciGeneric:
								this.comboBoxTrimType.SelectedIndex = 14;
								break;
							default:
							{
								this.comboBoxTrimType.SelectedIndex = 14;
								break;
							}
						}
						break;
					}
					case ciVALVE_TRIMNO:
					{
						// The index follows the combo's list, not the size; for example,
						// `ci100_MM_SIZE` is index 0 while `ci25_MM_SIZE` is index 1. `ciGeneric`
						// and unknown codes select index 27.
						trimSizeb = data[0];
                        switch (trimSizeb)
						{
							case ci100_MM_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 0;
								break;
							case ci25_MM_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 1;
								break;
							case ci50_MM_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 2;
								break;
							case ci80_MM_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 3;
								break;
							case ci150_MM_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 4;
								break;
							case ci75_MM_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 5;
								break;
							case ci2_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 6;
								break;
							case ci3_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 7;
								break;
							case ci4_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 8;
								break;
							case ci5_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 9;
								break;
							case ci6_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 10;
								break;
							case ci8_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 11;
								break;
							case ci10_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 12;
								break;
							case ci12_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 13;
								break;
							case ci16_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 14;
								break;
							case ci13_2_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 15;
								break;
							case ci14_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 16;
								break;
							case ci16_2_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 17;
								break;
							case ci20_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 18;
								break;
							case ci24_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 19;
								break;
							case ci30_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 20;
								break;
							case ci1S_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 21;
								break;
							case ci12_2_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 22;
								break;
							case ci18_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 23;
								break;
							case ci22_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 24;
								break;
							case ci36_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 25;
								break;
							case ci42_INCH_SIZE:
								this.comboBoxTrimSize.SelectedIndex = 26;
								break;
							case ciGeneric:
								this.comboBoxTrimSize.SelectedIndex = 27;
								break;
							default:
							{
								this.comboBoxTrimSize.SelectedIndex = 27;
								break;
							}
						}
						break;
					}
					case ciVALVE_PACKTYPE:
					{
						// The five packing codes map to indexes 0 to 4. `ciGeneric` and any other
						// value select index 5.
						packingb = data[0];
                        switch (packingb)
						{
							case ciPTFE:
								this.comboBoxPacking.SelectedIndex = 0;
								break;
							case ciPTFE_GRAPHITE:
								this.comboBoxPacking.SelectedIndex = 1;
								break;
							case ciPTFE_CARBON:
								this.comboBoxPacking.SelectedIndex = 2;
								break;
							case ciPTFE_BRONZE:
								this.comboBoxPacking.SelectedIndex = 3;
								break;
							case ciGRAPHITE:
								this.comboBoxPacking.SelectedIndex = 4;
								break;
							case ciGeneric:
								this.comboBoxPacking.SelectedIndex = 5;
								break;
							default:
							{
								this.comboBoxPacking.SelectedIndex = 5;
								break;
							}
						}
						break;
					}
					case ciSTEM_DIAM:
					{
						// Stem diameter uses the same reverse-then-`ToSingle` decoding. If the
						// reply is longer than four bytes, the float comes from the last four
						// reply bytes.
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						this.numericUpDownStemDia.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0) ;
						break;
					}
					case ciStrokeLength:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );

						// The one stroke-length value feeds two controls. If the first assignment
						// throws because the value is out of range, the second control is not
						// updated.
						this.numericUpDownStrokeLength.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						this.numericLength.Value = (decimal) BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciFINAL_VALUE_CUTOFF_HI:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						// The cutoff percentages are floats written straight to the upper and
						// lower controls; each control's own range decides whether the value is
						// accepted.
						this.numericUpperPCO.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciFINAL_VALUE_CUTOFF_LO:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						this.numericLowerPCO.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciSTROKE_TIME_OPEN:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						// The open and close stroke times are decoded separately and go to their
						// own controls, so either one can fail without affecting the other.
						this.numericUpDownStrokeTimeOpen.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciSTROKE_TIME_CLOSE:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						this.numericUpDownStrokeTimeClose.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciCYCLE_CNTR_DEADBAND:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						// Deadbands, soft limits and position alert setpoints below all follow the
						// same pattern: clone, reverse, read a float, cast to decimal, and assign
						// to one control.
						this.numericCycleDeadBand.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciTRAVEL_ACCUM_DEADBAND:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						this.numericDeadBand.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciSTOP_HI_POS :
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						// The high and low soft limits arrive as separate replies, so nothing here
						// checks that the high limit is above the low one.
						this.numericUpDownSoftLimitsHigh.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciSTOP_LO_POS :
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						this.numericUpDownSoftLimitsLow.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciPOS_ALERT_HI :
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						this.numericUpDownHighSetpoint.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciPOS_ALERT_LO :
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						this.numericUpDownLowSetpoint.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciPOS_DEADBAND:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						this.numericUpDownDeviationError.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciPOS_DEVIATION_TIME:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						this.numericUpDownDeviationTime.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						// When `ReadyToPrint` is set, this reply starts the report. If the
						// assignment above throws, the jump to the catch skips printing for that
						// reply.
						if(ReadyToPrint)
							PrintReport();
						break;
					}
					case ciUserInterfaceActive:
					case ciUserInterfaceInstant:
					{
						// Unlike the other cases, these bytes are reordered in place without a
						// clone, so the reply object's own array is changed. Neither byte is
						// reversed, so `data[0]` becomes the low byte; for example, reordered
						// bytes 01 and 80 give 0x8001.
						data[0] = SetBitOrder( data[0] ) ;
                        data[1] = SetBitOrder( data[1] ) ;
						UInt16 value = BitConverter.ToUInt16( data, 0 );
						// Both registers share the decoding. The saved value and the current value
						// go to different UI updates, chosen by which index arrived.
						if( registerIndex == ciUserInterfaceActive )
							updateGenericParamUI_Saved( value ) ;
						if( registerIndex == ciUserInterfaceInstant )
							updateGenericParamUI_Instant( value ) ;
						// While the DipSwitches tab is showing, the dip-switch read timer is set
						// to fire after 30 s and every 30 s after that.
						if( tab_Wizard.SelectedTab == DipSwitches )
							this.timerReadDipSwitches.Change( 30000, 30000 );
						break;
					}
					case ciHALL_OFFSET:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						reversedBytes = rdatacorrectendian;
						Int16 hallOffset = BitConverter.ToInt16( reversedBytes, 0 );
						// The stored offset string comes from reading the four bytes as a float,
						// not from the 16-bit value above. The float-to-decimal cast keeps about
						// seven significant digits, so 0.1f is stored as "0.1".
						sHALL_OFFSET = ((decimal)BitConverter.ToSingle(reversedBytes, 0 )).ToString() ; 
						break;
					}
					case ciP_GAIN:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						Has_P_GAIN = rdatacorrectendian;
						// The P gain is read as a float and stored through a decimal, which avoids
						// exponent notation in the string; a gain of 2.5 is stored as "2.5".
						sP_GAIN = ((decimal)BitConverter.ToSingle(Has_P_GAIN, 0 )).ToString() ; 
						break;
					}
					case ciD_GAIN:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						reversedBytes = rdatacorrectendian;
						Int16 dGain = BitConverter.ToInt16( rdatacorrectendian, 0 );
						// The D gain is a whole signed 16-bit number formatted with two decimals,
						// so 12 is stored as "12.00". The separator follows the current culture.
						sD_GAIN = ((double)dGain).ToString("0.00") ; 
						break;
					}
					case ciI_GAIN:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						reversedBytes = rdatacorrectendian;
						Int16 iGain = BitConverter.ToInt16( rdatacorrectendian, 0 );
						sI_GAIN = ((double)iGain).ToString("0.00") ; 
						break;
					}
					case ciP_GAIN_MULT:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						Has_P_GAIN_MULT = rdatacorrectendian;
						// The gain multiplier is decoded as a float and turned into a string
						// through a decimal, like the P gain.
						sP_GAIN_MULT = ((decimal)BitConverter.ToSingle(Has_P_GAIN_MULT, 0 )).ToString() ; 
						break;
					}
					case ciRawPositionLow:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						reversedBytes = rdatacorrectendian;
						// The raw position limits are signed 16-bit counts. For example, a reply
						// of FF 38 becomes 38 FF, reads as -200 and is stored as "-200".
						sciRawPositionLow = ((double)BitConverter.ToInt16(reversedBytes, 0)).ToString() ; 
						break;
					}
					case ciRawPositionHigh:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						reversedBytes = rdatacorrectendian;
						sciRawPositionHigh = ((double)BitConverter.ToInt16(reversedBytes, 0)).ToString() ; 
						break;
					}
					case ciRawPositionRange:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						reversedBytes = rdatacorrectendian;
						sciRawPositionRange = ((double)BitConverter.ToInt16(reversedBytes, 0)).ToString() ; 
						break;
					}
					case ciRawPort1Low:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						reversedBytes = rdatacorrectendian;
						// The Port1 and Port2 low, high and range values below use the same signed
						// 16-bit decoding and are stored only as strings.
						sciRawPort1Low = ((double)BitConverter.ToInt16(reversedBytes, 0)).ToString() ; 
						break;
					}
					case ciRawPort1High:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						reversedBytes = rdatacorrectendian;
						sciRawPort1High = ((double)BitConverter.ToInt16(reversedBytes, 0)).ToString() ; 
						break;
					}
					case ciRawPort1Range:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						reversedBytes = rdatacorrectendian;
						sciRawPort1Range = ((double)BitConverter.ToInt16(reversedBytes, 0)).ToString() ; 
						break;
					}
					case ciRawPort2Low:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						reversedBytes = rdatacorrectendian;
						sciRawPort2Low = ((double)BitConverter.ToInt16(reversedBytes, 0)).ToString() ; 
						break;
					}
					case ciRawPort2High:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						reversedBytes = rdatacorrectendian;
						sciRawPort2High = ((double)BitConverter.ToInt16(reversedBytes, 0)).ToString() ; 
						break;
					}
					case ciRawPort2Range:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						reversedBytes = rdatacorrectendian;
						sciRawPort2Range = ((double)BitConverter.ToInt16(reversedBytes, 0)).ToString() ; 
						break;
					}
					case ciTRAVEL_ACCUM:
					{
						computed_Travel = (byte[]) data.Clone();
						Array.Reverse( computed_Travel );
						// Accumulated travel is a float shown with one decimal, so 12.345 appears
						// as "12.3".
						this.textBoxTravel.Text = BitConverter.ToSingle(computed_Travel, 0).ToString("0.0");
						break;
					}
					case ciTRAVEL_ACCUM_LIM:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						this.numericTravelLimit.Value = (decimal)BitConverter.ToSingle(rdatacorrectendian, 0);
						break;
					}
					case ciCYCLE_CNTR:
					{
						computed_Cycles = (byte[]) data.Clone();
						Array.Reverse( computed_Cycles );
						// The cycle count is an unsigned 32-bit integer shown with the "0.0"
						// format, so 42 cycles appear as "42.0".
						this.textBoxCycle.Text = BitConverter.ToUInt32(computed_Cycles, 0).ToString("0.0");
						break;
					}
					case ciCYCLE_CNTR_LIM:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						// Any UInt32 fits in a decimal, so the cast cannot overflow; only the
						// control's Maximum can reject a large limit.
						this.numericCycleLimit.Value = (decimal)BitConverter.ToUInt32(rdatacorrectendian, 0);
						break;
					}
					case FRICTION_STARTING:
					{
						rdatacorrectendian = (byte[]) data.Clone();
						Array.Reverse( rdatacorrectendian );
						Int16 frictionStarting = BitConverter.ToInt16( rdatacorrectendian, 0 );
						// Starting friction is stored as a 16-bit integer formatted to two
						// decimals, so 7 becomes "7.00".
						sFRICTION_STARTING = ((double)frictionStarting).ToString("0.00") ; 
						break;
					}
				}
			}
			catch (Exception exc)
			{
				// This catches a reply too short for `data[0]` or for the bytes `BitConverter`
				// needs, a bad cast, a decimal overflow, or a value a control rejects. The error
				// is logged and the rest of that case is skipped.
				log.Error("Exception thrown", exc);
			}
        }
	}
}
