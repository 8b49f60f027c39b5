/*
 * Runs device-description methods for the attribute-computation layer. Each internal static entry
 * point wraps one method body: it builds a CDDMethodContext, calls builtins such as
 * get_unsigned_value, put_unsigned_value, read_value, send_value and the dialog helpers, and
 * always ends in TerminateMethod. The builtins turn an item id and member id into a parameter
 * index with mapItemXMember2Param and read or write the parameter values. Each put first records
 * the parameter's old bytes in the context's backup list, unless an entry already exists. At exit
 * the context's exit action sends, saves or rolls back those writes, while an aborted run starts
 * the registered abort methods and rethrows to the caller.
 */
using System.Collections.Generic;
using System.Text;
using DeviceDriver.Types;
using Types;
using DeviceDriver.AttributeComputation;
using System.Threading;
using System;
using log4net;


namespace DeviceDriver.DDMethods {
	/// <summary>
	/// A static container. The method bodies at the top and the builtins below share nested private
	/// types (CDDMethodContext, CParamBackup, eBIRC, eUsedMemberIds), so the builtins can only be
	/// reached from inside this class.
	/// </summary>
	public class CDDMethod {
		#region ====================MethodAttributeComputationInterface====================
		//----------------------------------------------------------------------------
		private static readonly ILog log = LogManager.GetLogger(typeof(CDDMethod));
		//----------------------------------------------------------------------------
		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD1_set_rsmode_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			// Entry point for the resource block's SET_RSMODE method. It reads the ACTUAL member
			// of the resource block mode and asks whether to move the block to OOS. On Yes it
			// writes 128 into the TARGET member and sends every backed-up value. Any exception
			// lands in the catch blocks, which mark the context as aborting. TerminateMethod then
			// runs, and the method ends by throwing a plain Exception so the caller sees the
			// abort.
			CProducerConsumer me2 = (CProducerConsumer)me;
			// The cast sits outside the try, so a computation that is not a CProducerConsumer
			// throws InvalidCastException before any context exists and before TerminateMethod
			// could run. The method name passed here is what the GUI shows.
			CDDMethodContext com = new CDDMethodContext(me2, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.SET_RSMODE");
			try {
				{
					int builtinReturnCode = (int)CDDMethod.eBIRC.BLTIN_SUCCESS; /* Error code of the last used builtin returned to the interpreter. */
					int rcode = 0;
					// One-element id and member arrays. With id_count 1, the dialog builtins
					// format this parameter's value string into any {0} placeholder of the prompt.
					// The same pair also addresses the get and put calls below.
					uint[] rc_paramids = new uint[1]; // used for dialog_box and display_comm_error and display_response_code
					uint[] rc_paramids_members = new uint[1]; // used for dialog_box and display_comm_error and display_response_code

					uint resp_code = 0;
					// selected stays 0 unless a menu is actually shown. So when ACTUAL is neither
					// 128 nor 8, or the read fails, the method says the block is unchanged without
					// asking anything.
					int selected = 0; /* INMSG 1309 Block Actual mode AUTO */
					uint nowMode;
					int buf_size;
					sbyte[] selections = new sbyte[50]; /* actual parameter */
					sbyte[] selection = new sbyte[10]; /* local parameter */
					buf_size = 50;


					#region ModeSet..
					// Must be able to reset to "OOS" to allow service tools to configure a device and leave it in "OOS".
					{
						nowMode = 0;
						// Item 78 is one of the eleven ids that mapItemXMember2Param knows for
						// both the ACTUAL and TARGET members. There it maps to the resource
						// block's mode parameter.
						rc_paramids[0] = __ddc__item_id(78); //     ARRAY [/* Block Mode Element Count */6] OF ITEM_ARRAY_ELEMENT {{1,  "/* BLOCK ODE_OOS */ OOS /"}...
						rc_paramids_members[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
						// get_unsigned_value returns 0 only for the unsigned integer parameter
						// classes. For any other type it sets resp_code to 1 and returns
						// BLTIN_BAD_ITEM_TYPE, and the rcode test keeps both menu branches below
						// from running.
						rcode = get_unsigned_value(com, rc_paramids[0], rc_paramids_members[0], ref resp_code);
						// The member switches to TARGET after the read, so the menu formatting and
						// the later put both address the target mode. The ACTUAL value already
						// read still decides which prompt appears.
						rc_paramids_members[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						
						// The prompt texts pair 128 with OOS and 8 with AUTO, and only these two
						// ACTUAL values lead to a question. Both questions offer the same Yes;No
						// choices.
						if (rcode == 0 && resp_code == 128)
							rcode = select_from_menu(com, "Present Resource Block mode:  OOS\r\n        Set Block Mode to OOS?",
								rc_paramids, rc_paramids_members, 1, "Yes;No", ref selected);  /* PRESENT MODE OOS */

						if (rcode == 0 && resp_code == 8)
							rcode = select_from_menu(com, "Present Resource Block mode:  AUTO\r\n        Set Block Mode to OOS?",
								rc_paramids, rc_paramids_members, 1, "Yes;No", ref selected);  /* PRESENT MODE AUTO */
						
						// select_from_menu stores the GUI's selected choice, and this code treats
						// 1 as the first option, Yes. Any other value, including the initial 0
						// when no menu appeared, takes the else branch.
						if (selected == 1) /* YES */
						{
							nowMode = 128;
							// put_unsigned_value only changes the cached TARGET value and records
							// its previous bytes in the context backup. Nothing reaches the device
							// until send_all_values runs.
							rcode = put_unsigned_value(com, rc_paramids[0], rc_paramids_members[0], nowMode);   /* PUT RSMODE IN OOS */
							rcode = display_message(com, "Resource Block has been set to OOS.\r\n        ",
								rc_paramids, rc_paramids_members, 1);
							// send_all_values sends every backed-up parameter and then empties the
							// backup list, so the default discard action in TerminateMethod finds
							// nothing to restore. Its return code replaces those of the put and
							// the message, so only this call's outcome can reach
							// display_builtin_error.
							rcode = send_all_values(com);
						}
						else
						{ //vom Anwender hat Nein geantwortet
							// A No answer made no put, so the backup list stays empty and the exit
							// handling has nothing to send or restore.
							rcode = display_message(com, "Resource Block remains unchanged.\r\n        ", rc_paramids, rc_paramids_members, 1);
						}
					}
					#endregion /* Mode Set */
					
					//error code. weiterreichen
					if (rcode != 0)
						builtinReturnCode = display_builtin_error(com, rcode);
				}

			} catch (System.Threading.ThreadAbortException e) {
				// Thread.ResetAbort cancels the automatic rethrow of ThreadAbortException at the
				// end of this catch. That lets the finally block and the explicit throw below run.
				// Setting m_Aborting makes TerminateMethod take its abort path.
				System.Threading.Thread.ResetAbort();
				com.m_Aborting = true;
				// The abort is reported through the device interaction, with the method name and
				// the exception message. The exception's type and stack are not passed on.
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.SET_RSMODE:  " + e.Message);
			} catch (Exception e) {
				// Any other exception, including the one thrown by method_abort, is handled the
				// same way, except that there is no thread abort to cancel.
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.SET_RSMODE:  " + e.Message);
			}
			finally {
				// Runs on every exit path. With m_Aborting false it applies the exit action;
				// otherwise it takes the abort path. It then resets and ends the GUI.
				com.TerminateMethod();
			}
			// The abort becomes an exception only after cleanup, so the caller learns that the
			// method did not complete. Only the message emitted above carries the original cause.
			if (com.m_Aborting) { throw new Exception("Method Aborted !!!"); }
		}
		//--------------------------------------------------------------------
		internal static void DDMethod_attrIdx___resource_block_2_0_METHOD2_set_rsauto_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			// Counterpart of SET_RSMODE that offers to set the resource block's target mode to 8,
			// the value these prompts call AUTO. The mode read, the Yes check, the rcode
			// overwriting and the abort handling follow the same steps. Only a Yes given after one
			// of the two recognised ACTUAL values writes and sends the TARGET member.
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext com = new CDDMethodContext(me2, attr, OnOffl, "__RESOURCE_BLOCK_2.0.METHOD.SET_RSAUTO");
			try {
				{
					int builtinReturnCode = (int)CDDMethod.eBIRC.BLTIN_SUCCESS; /* Error code of the last used builtin returned to the interpreter. */
					int rcode = 0;
					uint[] rc_paramids = new uint[1]; /* NO DEFINE REQUIRED IN THE DD! THERE IS A DEFINE MISSING FOR RESOURCE BLOCK, SINCE RESOURCE BLOCK HAS ONLY ONE BLOCK MODE ELEMENT = AUTO. */
					uint[] rc_paramids_members = new uint[1]; //used for dialog_box
					uint resp_code = 0;
					int selected = 0;/* INMSG 1309 Block Actual mode AUTO */
					uint nowMode;
					int buf_size;
					sbyte[] selections = new sbyte[50]; /* actual parameter */


					buf_size = 50;

					nowMode = 0;
					rc_paramids[0] = __ddc__item_id(78); //     ARRAY [/* Block Mode Element Count */6] OF ITEM_ARRAY_ELEMENT {{1,  'OOS'/* BLOCK ODE_OOS */ }...
					rc_paramids_members[0] = __ddc__member_id(eUsedMemberIds.ACTUAL);
					// As in SET_RSMODE, no read_value call comes before this get. The ACTUAL value
					// is therefore taken as DevParameterGetValue returns it.
					rcode = get_unsigned_value(com, rc_paramids[0], rc_paramids_members[0], ref resp_code);
					rc_paramids_members[0] = __ddc__member_id(eUsedMemberIds.TARGET);

					if (rcode == 0 && resp_code == 128)
						rcode = select_from_menu(com, "Present Resource Block mode:  OOS\r\n        Set Block Mode to AUTO?",
							rc_paramids, rc_paramids_members, 1, "Yes;No", ref selected);  /* PRESENT MODE OOS */

					if (rcode == 0 && resp_code == 8)
						rcode = select_from_menu(com, "Present Resource Block mode:  AUTO\r\n        Set Block Mode to AUTO?",
							rc_paramids, rc_paramids_members, 1, "Yes;No", ref selected);  /* PRESENT MODE AUTO */

					if (selected == 1) /* YES */
					{
						rc_paramids_members[0] = __ddc__member_id(eUsedMemberIds.TARGET);
						// Writes 8, the value this method's prompts label AUTO, into the cached
						// TARGET member. The member's old bytes go into the backup first.
						nowMode = 8;
						rcode = put_unsigned_value(com, rc_paramids[0], rc_paramids_members[0], nowMode);   /* PUT RSMODE IN AUTO */
						rcode = display_message(com, "Resource Block has been set to AUTO.\r\n        ", rc_paramids, rc_paramids_members, 1);
						// Sending empties the backup list. TerminateMethod's default discard
						// therefore leaves the new target mode in place.
						rcode = send_all_values(com);
					}
					else
					{ //vom Anwender hat Nein geantwortet
						rcode = display_message(com, "Resource Block remains unchanged.\r\n        ", rc_paramids, rc_paramids_members, 1);
					}

					//error code. weiterreichen
					if (rcode != 0)
						builtinReturnCode = display_builtin_error(com, rcode);
				}

			} catch (System.Threading.ThreadAbortException e) {
				System.Threading.Thread.ResetAbort();
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.SET_RSAUTO:  " + e.Message);
			} catch (Exception e) {
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __RESOURCE_BLOCK_2.0.METHOD.SET_RSAUTO:  " + e.Message);
			} finally {
				com.TerminateMethod();
			}
			if (com.m_Aborting) { throw new Exception("Method Aborted !!!"); }
		}
		//--------------------------------------------------------------------
		internal static void DDMethod_attrIdx_XDTB_TECH_0_METHOD1_read_tech_stat_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			// Shows the TECH block's status words one message at a time. Each of seven items is
			// read as an unsigned value. The five alert words give a single NO ALERTS message when
			// zero, and otherwise messages for the flagged conditions. The two user-interface
			// words give one message per checked bit, set or clear. Every message waits for the
			// dialog button, and a failed read silently skips that item's messages.
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext com = new CDDMethodContext(me2, attr, OnOffl, "XDTB_TECH.0.METHOD.READ_TECH_STAT");
			try {
				{
					int builtinReturnCode = (int)CDDMethod.eBIRC.BLTIN_SUCCESS; /* Error code of the last used builtin returned to the interpreter. */
					int rcode = 0;
					// The arrays have two elements, but every dialog call below passes id_count 1,
					// so only element 0 of each array is used for prompt formatting.
					uint[] paramids = new uint[2]; /* used for dialog_box and display_comm_error and display_response_code */
					uint[] paramids_members = new uint[2]; /* used for dialog_box and display_comm_error and display_response_code */
					uint readval = 0;
					paramids[0] = __ddc__item_id(1093);    /* ELECTRONIC_STATUS: Electronic Status Flags */
					// Member id 0 takes the default branch of mapItemXMember2Param. That branch
					// maps the item to its plain value attribute with Index 0, not to a mode's
					// ACTUAL or TARGET member.
					paramids_members[0] = paramids_members[1] = 0; /* used for dialog_box and display_comm_error and display_response_code */
					// This intro message's return code is overwritten by the read that follows, so
					// only the read's result decides whether the electronic status section runs.
					rcode = get_acknowledgement(com, "Display Tech Block Status flags.\r\n         You must run methods from other blocks to view status not displayed here.\r\n        \r\n        Press Ok to continue:\r\n        \r\n        ",
						paramids, paramids_members, 1);

					rcode = get_unsigned_value(com, paramids[0], paramids_members[0], ref readval);
					if (rcode == 0)
					{
						// Example: readval 0x05 has bits 0 and 2 set, so the user acknowledges
						// Temperature High Warning and then Shunt Voltage Reference Error, in
						// ascending bit order. Only bits 0 to 7 are checked, so a nonzero value
						// with only higher bits set shows nothing.
						if (readval == 0)
							rcode = get_acknowledgement(com, "ELECTRONIC_STATUS:\r\n             NO ALERTS.", paramids, paramids_members, 1);
						else
						{
							if ((readval & 0x00000001) !=0)
								rcode = get_acknowledgement(com, "ELECTRONIC_STATUS:   Temperature High Warning.", paramids, paramids_members, 1); /* bit 0 */
							if ((readval & 0x00000002) !=0)
								rcode = get_acknowledgement(com, "ELECTRONIC_STATUS:   Temperature Low Warning.", paramids, paramids_members, 1); /* bit 1 */
							if ((readval & 0x00000004) !=0)
								rcode = get_acknowledgement(com, "ELECTRONIC_STATUS:   Shunt Voltage Reference Error.", paramids, paramids_members, 1); /* bit 2 */
							if ((readval & 0x00000008) !=0)
								rcode = get_acknowledgement(com, "ELECTRONIC_STATUS:   Piezo Voltage Error.", paramids, paramids_members, 1); /* bit 3 */
							if ((readval & 0x00000010)!=0)
								rcode = get_acknowledgement(com, "ELECTRONIC_STATUS:   Watch Dog Time Out.", paramids, paramids_members, 1); /* bit 4 */
							if ((readval & 0x00000020) !=0)
								rcode = get_acknowledgement(com, "ELECTRONIC_STATUS:   NV Ram Checksum Error.", paramids, paramids_members, 1); /* bit 5 */
							if ((readval & 0x00000040) !=0)
								rcode = get_acknowledgement(com, "ELECTRONIC_STATUS:   Loss of Inter-PCB Communications.", paramids, paramids_members, 1); /* bit 6 */
							if ((readval & 0x00000080)!=0)
								rcode = get_acknowledgement(com, "ELECTRONIC_STATUS:   Electronic Inability to Fail Safe.", paramids, paramids_members, 1); /* bit 7 */
						}
					}

					// paramids_members[0] is still 0 from the electronic status section, so this
					// read again addresses the item's value attribute. readval is reused and
					// overwritten.
					paramids[0] = __ddc__item_id(1095);  /* INNERLOOP_STATUS */
					rcode = get_unsigned_value(com,paramids[0],paramids_members[0],ref readval);
					if (rcode == 0)
					{
						if (readval == 0)
							rcode = get_acknowledgement(com, "INNERLOOP_STATUS:\r\n             NO ALERTS.", paramids, paramids_members, 1);
						else
						{
							if (readval == 1)
								rcode = get_acknowledgement(com, "INNERLOOP_STATUS:    Spool Sticking Warning.", paramids, paramids_members, 1);
							if ((readval & 0x00000002)!=0)
								rcode = get_acknowledgement(com, "INNERLOOP_STATUS:    Spool Sticking Alarm.\r\n        ", paramids, paramids_members, 1);
							if ((readval & 0x00000004)!=0)
								rcode = get_acknowledgement(com, "INNERLOOP_STATUS:    Spool Cycles Warning.", paramids, paramids_members, 1);
							if ((readval & 0x00000008)!=0)
								rcode = get_acknowledgement(com, "INNERLOOP_STATUS:    Spool travel Warning.", paramids, paramids_members, 1);
							if ((readval & 0x00000010)!=0)
								rcode = get_acknowledgement(com, "INNERLOOP_STATUS:    Hall Sensor Upper Position.", paramids, paramids_members, 1);
							if ((readval & 0x00000020)!=0)
								rcode = get_acknowledgement(com, "INNERLOOP_STATUS:    Hall Sensor Lower Position.", paramids, paramids_members, 1);
						}
					}

					paramids[0] = __ddc__item_id(1097);  /* OUTERLOOP_STATUS */
					paramids_members[0] = paramids_members[1] = 0; /* used for dialog_box and display_comm_error and display_response_code */
					rcode = get_unsigned_value(com,paramids[0],paramids_members[0],ref readval);
					if (rcode == 0)
					{
						if (readval == 0)
							rcode = get_acknowledgement(com, "OUTERLOOP_STATUS:\r\n             NO ALERTS.", paramids, paramids_members, 1);
						else
						{
							// Example: 0x18 sets bits 3 and 4, giving No Motion Time Out followed
							// by Non-Settle Time Out.
							if ((readval & 0x00000001)!=0)
								rcode = get_acknowledgement(com, "OUTERLOOP_STATUS:   Feedback Range Too Small.", paramids, paramids_members, 1); /* bit 0 */
							if ((readval & 0x00000002)!=0)
								rcode = get_acknowledgement(com, "OUTERLOOP_STATUS:   Position Out of Range 0%.", paramids, paramids_members, 1); /* bit 1 */
							if ((readval & 0x00000004)!=0)
								rcode = get_acknowledgement(com, "OUTERLOOP_STATUS:   Position Out of Range 100%.", paramids, paramids_members, 1); /* bit 2 */
							if ((readval & 0x00000008)!=0)
								rcode = get_acknowledgement(com, "OUTERLOOP_STATUS:   No Motion Time Out.", paramids, paramids_members, 1); /* bit 3 */
							if ((readval & 0x00000010)!=0)
								rcode = get_acknowledgement(com, "OUTERLOOP_STATUS:   Non-Settle Time Out.", paramids, paramids_members, 1); /* bit 4 */
							if ((readval & 0x00000020)!=0)
								rcode = get_acknowledgement(com, "OUTERLOOP_STATUS:   Inner Loop Offset Time Out.", paramids, paramids_members, 1); /* bit 5 */
							if ((readval & 0x00000040)!=0)
								rcode = get_acknowledgement(com, "OUTERLOOP_STATUS:   Jog Calibrate Set 100% Pos.", paramids, paramids_members, 1); /* bit 6 */
						}
					}


					paramids[0] = __ddc__item_id(1099);  /* CONFIGURATION_STATUS */
					paramids_members[0] = paramids_members[1] = 0; /* used for dialog_box and display_comm_error and display_response_code */
					rcode = get_unsigned_value(com,paramids[0],paramids_members[0],ref readval);
					if (rcode == 0)
					{
						if (readval == 0)
							rcode = get_acknowledgement(com, "CONFIGURATION_STATUS:\r\n             NO ALERTS.", paramids, paramids_members, 1);
						else
						{
							if ((readval & 0x00000001)!=0)
								rcode = get_acknowledgement(com, "CONFIGURATION_STATUS:   Pressure Sensor Board Present.", paramids, paramids_members, 1); /* bit 0 */
							if ((readval & 0x00000002)!=0)
								rcode = get_acknowledgement(com, "CONFIGURATION_STATUS:   Analog Output Board Present.", paramids, paramids_members, 1); /* bit 1 */
							if ((readval & 0x00000004)!=0)
								rcode = get_acknowledgement(com, "CONFIGURATION_STATUS:   Pressure Control Locked.", paramids, paramids_members, 1); /* bit 2 */
							if ((readval & 0x00000008)!=0)
								rcode = get_acknowledgement(com, "CONFIGURATION_STATUS:   Reversed POT Rotation.", paramids, paramids_members, 1); /* bit 3 */
							if ((readval & 0x00000010)!=0)
								rcode = get_acknowledgement(com, "CONFIGURATION_STATUS:   Reversed Spring.", paramids, paramids_members, 1); /* bit 4 */
							if ((readval & 0x00000020)!=0)
								rcode = get_acknowledgement(com, "CONFIGURATION_STATUS:   Insufficient Spring.", paramids, paramids_members, 1); /* bit 5 */
							if ((readval & 0x00000040)!=0)
								rcode = get_acknowledgement(com, "CONFIGURATION_STATUS:   No Spring.", paramids, paramids_members, 1); /* bit 6 */
						}
					}



					paramids[0] = __ddc__item_id(1101);  /* PRESSURE_STATUS */
					paramids_members[0] = paramids_members[1] = 0; /* used for dialog_box and display_comm_error and display_response_code */
					rcode = get_unsigned_value(com,paramids[0],paramids_members[0],ref readval);
					if (rcode == 0)
					{
						if (readval == 0)
							rcode = get_acknowledgement(com,"PRESSURE_STATUS:\r\n             NO ALERTS.", paramids, paramids_members, 1);
						else
						{
							// Example: 0x81 gives Supply Pressure Low Alarm first and Pneumatic
							// Leak Warning last, with nothing in between.
							if ((readval & 0x00000001)!=0)
								rcode = get_acknowledgement(com,"PRESSURE_STATUS:   Supply Pressure Low Alarm.", paramids, paramids_members, 1); /* bit 0 */
							if ((readval & 0x00000002)!=0)
								rcode = get_acknowledgement(com,"PRESSURE_STATUS:   Supply Pressure High Warning.", paramids, paramids_members, 1); /* bit 1 */
							if ((readval & 0x00000004)!=0)
								rcode = get_acknowledgement(com,"PRESSURE_STATUS:   Supply Pressure Low Warning.", paramids, paramids_members, 1); /* bit 2 */
							if ((readval & 0x00000008)!=0)
								rcode = get_acknowledgement(com,"PRESSURE_STATUS:   Port A Value Out of Range.", paramids, paramids_members, 1); /* bit 3 */
							if ((readval & 0x00000010)!=0)
								rcode = get_acknowledgement(com,"PRESSURE_STATUS:   Port B Value Out of Range.", paramids, paramids_members, 1); /* bit 4 */
							if ((readval & 0x00000020)!=0)
								rcode = get_acknowledgement(com,"PRESSURE_STATUS:   Port A Range too Small.", paramids, paramids_members, 1); /* bit 5 */
							if ((readval & 0x00000040)!=0)
								rcode = get_acknowledgement(com,"PRESSURE_STATUS:   Port B Range too Small.", paramids, paramids_members, 1); /* bit 6 */
							if ((readval & 0x00000080)!=0)
								rcode = get_acknowledgement(com,"PRESSURE_STATUS:   Pneumatic Leak Warning.", paramids, paramids_members, 1); /* bit 7 */
						}
					}

					paramids[0] = __ddc__item_id(1113);  /* USER_INTERFACE_INSTANT */
					paramids_members[0] = paramids_members[1] = 0; /* used for dialog_box and display_comm_error and display_response_code */
					// Unlike the alert words, each checked bit here produces exactly one message,
					// with either the set or the clear wording. A successful read therefore always
					// yields nine acknowledgements, for bits 0 to 7 and bit 12. Bits 8 to 11 and
					// those above 12 are not examined.
					rcode = get_unsigned_value(com,paramids[0],paramids_members[0],ref readval);
					if (rcode == 0)
					{
						if ((readval & 0x00000001)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Air Action ATO Enabled.", paramids, paramids_members, 1); /* bit 0 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Air Action ATC Enabled.", paramids, paramids_members, 1); /* bit 0 FALSE */

						if ((readval & 0x00000002)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Characterization Linear.", paramids, paramids_members, 1); /* bit 1 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Characterization Other.", paramids, paramids_members, 1); /* bit 1 FALSE*/

						if ((readval & 0x00000004)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Autotune Enabled.", paramids, paramids_members, 1); /* bit 2 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Autotune Disabled.", paramids, paramids_members, 1); /* bit 2 FALSE*/

						if ((readval & 0x00000008)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Low Friction Mode.", paramids, paramids_members, 1); /* bit 3 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   High Friction Mode.", paramids, paramids_members, 1); /* bit 3 FALSE*/

						if ((readval & 0x00000010)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Calibration Auto.", paramids, paramids_members, 1); /* bit 4 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Calibration Jog.", paramids, paramids_members, 1); /* bit 4 FALSE */

						if ((readval & 0x00000020)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   DIP SW 6 Spare On.", paramids, paramids_members, 1); /* bit 5 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   DIP SW 6 Spare Off.", paramids, paramids_members, 1); /* bit 5 FALSE*/

						// For bits 6, 7 and 12 the set state is reported as the button not
						// pressed, and the clear state as pressed.
						if ((readval & 0x00000040)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Up Button Not Pressed.", paramids, paramids_members, 1); /* bit 6 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Up Button Pressed.", paramids, paramids_members, 1); /* bit 6 FALSE */

						if ((readval & 0x00000080)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Dn Button Not Pressed.", paramids, paramids_members, 1); /* bit 7 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Dn Button Pressed.", paramids, paramids_members, 1); /* bit 7 FALSE */

						// Example: readval 0x1041 (bits 0, 6 and 12 set) reports ATO Enabled,
						// Characterization Other, Autotune Disabled, High Friction Mode,
						// Calibration Jog, DIP SW 6 Spare Off, Up Button Not Pressed, Dn Button
						// Pressed and Quick Cal Button Not Pressed.
						if ((readval & 0x00001000)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Quick Cal Button Not Pressed.", paramids, paramids_members, 1); /* bit 12 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_INSTANT:   Quick Cal Button Pressed.", paramids, paramids_members, 1); /* bit 12 FALSE */
					}


					// USER_INTERFACE_ACTIVE is decoded with the same bit table as the instant word
					// above; only the message prefix differs.
					paramids[0] =__ddc__item_id(1114);  /* USER_INTERFACE_ACTIVE */
					paramids_members[0] = paramids_members[1] = 0; /* used for dialog_box and display_comm_error and display_response_code */
					rcode = get_unsigned_value(com,paramids[0],paramids_members[0],ref readval);
					if (rcode == 0)
					{
						if ((readval & 0x00000001)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Air Action ATO Enabled.", paramids, paramids_members, 1); /* bit 0 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Air Action ATC Enabled.", paramids, paramids_members, 1); /* bit 0 FALSE */

						if ((readval & 0x00000002)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Characterization Linear.", paramids, paramids_members, 1); /* bit 1 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Characterization Other.", paramids, paramids_members, 1); /* bit 1 FALSE*/

						if ((readval & 0x00000004)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Autotune Enabled.", paramids, paramids_members, 1); /* bit 2 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Autotune Disabled.", paramids, paramids_members, 1); /* bit 2 FALSE*/

						if ((readval & 0x00000008)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Low Friction Mode.", paramids, paramids_members, 1); /* bit 3 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   High Friction Mode.", paramids, paramids_members, 1); /* bit 3 FALSE*/

						if ((readval & 0x00000010)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Calibration Auto.", paramids, paramids_members, 1); /* bit 4 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Calibration Jog.", paramids, paramids_members, 1); /* bit 4 FALSE */

						if ((readval & 0x00000020)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   DIP SW 6 Spare On.", paramids, paramids_members, 1); /* bit 5 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   DIP SW 6 Spare Off.", paramids, paramids_members, 1); /* bit 5 FALSE*/

						if ((readval & 0x00000040)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Up Button Not Pressed.", paramids, paramids_members, 1); /* bit 6 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Up Button Pressed.", paramids, paramids_members, 1); /* bit 6 FALSE */

						if ((readval & 0x00000080)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Dn Button Not Pressed.", paramids, paramids_members, 1); /* bit 7 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Dn Button Pressed.", paramids, paramids_members, 1); /* bit 7 FALSE */

						if ((readval & 0x00001000)!=0)
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Quick Cal Button Not Pressed.", paramids, paramids_members, 1); /* bit 12 */
						else
							rcode = get_acknowledgement(com,"USER_INTERFACE_ACTIVE:   Quick Cal Button Pressed.", paramids, paramids_members, 1); /* bit 12 FALSE */
					}
					// rcode holds the result of the last call made, normally the final
					// acknowledgement, which always returns 0. An earlier failed read therefore
					// reaches display_builtin_error only if it was the read of the last item.
					if (rcode != 0)
						builtinReturnCode = display_builtin_error(com, rcode);
				}

			} catch (System.Threading.ThreadAbortException e) {
				System.Threading.Thread.ResetAbort();
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method XDTB_TECH.0.METHOD.READ_TECH_STAT:  " + e.Message);
			} catch (Exception e) {
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method XDTB_TECH.0.METHOD.READ_TECH_STAT:  " + e.Message);
			} finally {
				com.TerminateMethod();
			}
			if (com.m_Aborting) { throw new Exception("Method Aborted !!!"); }
		}
		//--------------------------------------------------------------------
		internal static void DDMethod_attrIdx_XDTB_MD_0_METHOD1_method_xd_md_display_upgrade_level_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			// Reads the unsigned value of item 1274 and turns it into the matching status text of
			// that item. It then shows Diagnostic Level followed by that text. A failed read shows
			// Read failure instead. Both messages wait for the dialog button.
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext com = new CDDMethodContext(me2, attr, OnOffl, "XDTB_MD.0.METHOD.METHOD_XD_MD_DISPLAY_UPGRADE_LEVEL");
			try {
				int builtinReturnCode = (int)CDDMethod.eBIRC.BLTIN_SUCCESS; /* Error code of the last used builtin returned to the interpreter. */
				{/* The whole method */
					int rcode = 0;
					uint[] paramids = new uint[1]; /* used for dialog_box and display_comm_error and display_response_code */
					uint[] paramids_members = new uint[1]; /* used for dialog_box and display_comm_error and display_response_code */
					uint[] varmemberids = new uint[1]; /* used for dialog_box and display_comm_error and display_response_code */
					// With idcount 0 the acknowledgement formats no parameter values, so the
					// arrays passed with it are never indexed.
					int idcount = 0;

					sbyte[] selections = new sbyte[10]; /* actual parameter */

					rcode = 0;

					paramids_members[0] = 0;

					paramids[0] = __ddc__item_id(1274);  /* UPGRADE_KEY_STRING */
					varmemberids[0] = 0;
					idcount = 0;

					uint resp_code = 0;
					rcode = get_unsigned_value(com, paramids[0], varmemberids[0], ref resp_code);

					if (rcode == 0)
					{
						// get_status_string looks the value up in the item's status enumeration
						// and copies at most 10 characters into selections. __ddc__ToString stops
						// at the first zero or at the array end, so a 10-character text with no
						// terminator still converts.
						rcode = get_status_string(com, paramids[0], varmemberids[0], resp_code, selections, 10);
						// The status-string result is overwritten by this call. A failed lookup
						// leaves selections all zero, so it shows Diagnostic Level with an empty
						// text rather than an error.
						rcode = get_acknowledgement(com, "Diagnostic Level = " + __ddc__ToString(selections), paramids_members, varmemberids, idcount);
					}
					else
						rcode = get_acknowledgement(com, "Read failure.",
							paramids_members, varmemberids, idcount);

					if (rcode != (int)CDDMethod.eBIRC.BLTIN_SUCCESS) builtinReturnCode = display_builtin_error(com, rcode);
				}

			} catch (System.Threading.ThreadAbortException e) {
				System.Threading.Thread.ResetAbort();
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method XDTB_MD.0.METHOD.METHOD_XD_MD_DISPLAY_UPGRADE_LEVEL:  " + e.Message);
			} catch (Exception e) {
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method XDTB_MD.0.METHOD.METHOD_XD_MD_DISPLAY_UPGRADE_LEVEL:  " + e.Message);
			} finally {
				com.TerminateMethod();
			}
			if (com.m_Aborting) { throw new Exception("Method Aborted !!!"); }
		}
		//--------------------------------------------------------------------
		internal static void DDMethod_attrIdx_add_menus_block_0_METHOD1_download_delay_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			// Pauses the method thread for 5 seconds. delayfor sleeps duration*10 times for 100 ms
			// each, here 50 sleeps, while the GUI shows the waiting-time status. The empty prompt
			// skips the prompt display, and with id_count 0 the id array is never read. Nothing is
			// backed up, so TerminateMethod has nothing to restore.
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext com = new CDDMethodContext(me2, attr, OnOffl, "ADD_MENUS_BLOCK.0.METHOD.DOWNLOAD_DELAY");
			try {
				uint[] ids = new uint[1];
				delayfor(com, 5, "", ids, ids, 0);
			} catch (System.Threading.ThreadAbortException e) {
				System.Threading.Thread.ResetAbort();
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method ADD_MENUS_BLOCK.0.METHOD.DOWNLOAD_DELAY:  " + e.Message);
			} catch (Exception e) {
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method ADD_MENUS_BLOCK.0.METHOD.DOWNLOAD_DELAY:  " + e.Message);
			} finally {
				com.TerminateMethod();
			}
			if (com.m_Aborting) { throw new Exception("Method Aborted !!!"); }
		}
		//--------------------------------------------------------------------
		internal static void DDMethod_attrIdx_add_menus_block_0_METHOD2_short_download_delay_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			// Same as the download delay above, but with duration 1: ten sleeps of 100 ms, about
			// one second.
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext com = new CDDMethodContext(me2, attr, OnOffl, "ADD_MENUS_BLOCK.0.METHOD.SHORT_DOWNLOAD_DELAY");
			try {
				uint[] ids = new uint[1];
				delayfor(com, 1, "", ids, ids, 0);
			} catch (System.Threading.ThreadAbortException e) {
				System.Threading.Thread.ResetAbort();
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method ADD_MENUS_BLOCK.0.METHOD.SHORT_DOWNLOAD_DELAY:  " + e.Message);
			} catch (Exception e) {
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method ADD_MENUS_BLOCK.0.METHOD.SHORT_DOWNLOAD_DELAY:  " + e.Message);
			} finally {
				com.TerminateMethod();
			}
			if (com.m_Aborting) { throw new Exception("Method Aborted !!!"); }
		}
		//--------------------------------------------------------------------
		internal static void DDMethod_attrIdx_add_menus_block_0_METHOD3___DDC__method_download_read_block_modes_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			// Copies the TARGET mode of eleven blocks into eleven storage items, reading each
			// source fresh first when online. The return codes of the builtins are not checked, so
			// a failed step still moves on to the next pair. save_on_exit makes TerminateMethod
			// keep the written storage values by calling ValueUpdate on each one, instead of
			// rolling them back.
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext com = new CDDMethodContext(me2, attr, OnOffl, "ADD_MENUS_BLOCK.0.METHOD.__DDC__METHOD_DOWNLOAD_READ_BLOCK_MODES");
			try {
				byte device_mode = 0;
				uint item_id = 0;
				uint dest_item_id = 0;
				uint memberid = 0;
				uint item_value = 0;

				uint item_mode=0;

				// Every source read uses the TARGET member. Each of the eleven source ids has a
				// TARGET case in mapItemXMember2Param, so none of them falls to noParamIdx.
				memberid = __ddc__member_id(eUsedMemberIds.TARGET);

				// These calls only set flags on the context. No builtin in this class reads those
				// flags.
				abort_on_all_comm_errors(com);
				abort_on_all_response_codes(com);


				item_id = CDDMethod.__ddc__item_id(78); // Gehört zum Item "Resource Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1370); //  /* DTMStatesBlock.Resource   */

				// read_value must come before get_unsigned_value. Online it discards the cached
				// TARGET value and waits for a new read, so the get that follows sees the device's
				// current mode and not a stale cache. Offline it returns at once.
				read_value(com, item_id, memberid);
				get_unsigned_value(com, item_id, memberid, ref item_value);

				// Member 0 maps the destination to its plain value attribute. The put records the
				// destination's old bytes in the backup, and that backup list is what save_on_exit
				// later walks.
				put_unsigned_value(com, dest_item_id, 0, item_value);

				item_id = CDDMethod.__ddc__item_id(88); // Gehört zum Item "PID_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1371); //  /* DTMStatesBlock.PID   */

				read_value(com, item_id, memberid);
				get_unsigned_value(com, item_id, memberid, ref item_value);

				put_unsigned_value(com, dest_item_id, 0, item_value);

				item_id = CDDMethod.__ddc__item_id(120); // Gehört zum Item "DO_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1372); //  /* DTMStatesBlock.DO   */

				read_value(com, item_id, memberid);
				get_unsigned_value(com, item_id, memberid, ref item_value);

				put_unsigned_value(com, dest_item_id, 0, item_value);


				item_id = CDDMethod.__ddc__item_id(134); // Gehört zum Item "DI_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1373); //  /* DTMStatesBlock.DI1   */

				read_value(com, item_id, memberid);
				get_unsigned_value(com, item_id, memberid, ref item_value);

				put_unsigned_value(com, dest_item_id, 0, item_value);


				item_id = CDDMethod.__ddc__item_id(145); // Gehört zum Item "DI_Block_1", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1374); //  /* DTMStatesBlock.DI2   */

				read_value(com, item_id, memberid);
				get_unsigned_value(com, item_id, memberid, ref item_value);

				put_unsigned_value(com, dest_item_id, 0, item_value);

				item_id = CDDMethod.__ddc__item_id(156); // Gehört zum Item "OS_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1375); //  /* DTMStatesBlock.OS   */

				read_value(com, item_id, memberid);
				get_unsigned_value(com, item_id, memberid, ref item_value);

				put_unsigned_value(com, dest_item_id, 0, item_value);


				item_id = CDDMethod.__ddc__item_id(170); // Gehört zum Item "IS_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1376); //  /* DTMStatesBlock.IS   */

				read_value(com, item_id, memberid);
				get_unsigned_value(com, item_id, memberid, ref item_value);

				put_unsigned_value(com, dest_item_id, 0, item_value);

				item_id = CDDMethod.__ddc__item_id(187); // Gehört zum Item "AO_Block", Variable #2, Ergebnis: Ganzzahl
				dest_item_id = CDDMethod.__ddc__item_id(1377); //  /* DTMStatesBlock.AO   */
				read_value(com, item_id, memberid);
				get_unsigned_value(com, item_id, memberid, ref item_value);
				put_unsigned_value(com, dest_item_id, 0, item_value);


				item_id = CDDMethod.__ddc__item_id(206); // Gehört zum Item "MAIN_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1378);

				read_value(com, item_id, memberid);
				get_unsigned_value(com, item_id, memberid, ref item_value);

				put_unsigned_value(com, dest_item_id, 0, item_value);


				item_id = CDDMethod.__ddc__item_id(218); // Gehört zum Item "TECH_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1379);

				read_value(com, item_id, memberid);
				get_unsigned_value(com, item_id, memberid, ref item_value);
				put_unsigned_value(com, dest_item_id, 0, item_value);

				item_id = CDDMethod.__ddc__item_id(230); // Gehört zum Item "MD_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1380);

				read_value(com, item_id, memberid);
				get_unsigned_value(com, item_id, memberid, ref item_value);
				put_unsigned_value(com, dest_item_id, 0, item_value);

				// Without this call the default DiscardOnExit would make TerminateMethod restore
				// every destination to its backed-up bytes, undoing the copies.
				save_on_exit(com);

			} catch (System.Threading.ThreadAbortException e) {
				System.Threading.Thread.ResetAbort();
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method ADD_MENUS_BLOCK.0.METHOD.__DDC__METHOD_DOWNLOAD_READ_BLOCK_MODES:  " + e.Message);
			} catch (Exception e) {
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method ADD_MENUS_BLOCK.0.METHOD.__DDC__METHOD_DOWNLOAD_READ_BLOCK_MODES:  " + e.Message);
			} finally {
				com.TerminateMethod();
			}
			if (com.m_Aborting) { throw new Exception("Method Aborted !!!"); }
		}
		//--------------------------------------------------------------------
		internal static void DDMethod_attrIdx_add_menus_block_0_METHOD4___DDC__method_download_write_block_modes_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			// Reverse of the read method. For each of the same eleven pairs it takes the stored
			// value from the storage item, puts it into the block's TARGET member, and sends that
			// member at once. The storage items are only read and never backed up. Online,
			// send_value removes each TARGET entry from the backup. Offline those entries remain,
			// and save_on_exit applies ValueUpdate to them.
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext com = new CDDMethodContext(me2, attr, OnOffl, "ADD_MENUS_BLOCK.0.METHOD.__DDC__METHOD_DOWNLOAD_WRITE_BLOCK_MODES");
			try {
				byte device_mode = 0;
				uint item_id = 0;
				uint dest_item_id = 0;
				uint memberid = 0;
				uint item_value = 0;

				memberid = __ddc__member_id(eUsedMemberIds.TARGET);

				abort_on_all_comm_errors(com);
				abort_on_all_response_codes(com);


				item_id = CDDMethod.__ddc__item_id(78); // Gehört zum Item "Resource Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1370); // /* DTMStatesBlock.Resource   */


				get_unsigned_value(com, dest_item_id, 0, ref item_value);
				put_unsigned_value(com, item_id, memberid, item_value);
				// Online, send_value polls the parameter flags every 100 ms until
				// is_written_to_device or is_CommErrorOccured appears, with no time limit. So each
				// block's write finishes before the next block starts.
				send_value(com, item_id, memberid);

				item_id = CDDMethod.__ddc__item_id(88); // Gehört zum Item "PID_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1371); // /* DTMStatesBlock.PID   */


				get_unsigned_value(com, dest_item_id, 0, ref item_value);
				put_unsigned_value(com, item_id, memberid, item_value);
				send_value(com, item_id, memberid);

				item_id = CDDMethod.__ddc__item_id(120); // Gehört zum Item "DO_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1372); // /* DTMStatesBlock.DO   */


				get_unsigned_value(com, dest_item_id, 0, ref item_value);
				put_unsigned_value(com, item_id, memberid, item_value);
				send_value(com, item_id, memberid);

				item_id = CDDMethod.__ddc__item_id(134); // Gehört zum Item "DI_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1373); //  /* DTMStatesBlock.DI1   */


				get_unsigned_value(com, dest_item_id, 0, ref item_value);
				put_unsigned_value(com, item_id, memberid, item_value);
				send_value(com, item_id, memberid);

				item_id = CDDMethod.__ddc__item_id(145); // Gehört zum Item "DI_Block_1", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1374); //  /* DTMStatesBlock.DI2   */


				get_unsigned_value(com, dest_item_id, 0, ref item_value);
				put_unsigned_value(com, item_id, memberid, item_value);
				send_value(com, item_id, memberid);

				item_id = CDDMethod.__ddc__item_id(156); // Gehört zum Item "OS_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1375); // /* DTMStatesBlock.OS   */


				get_unsigned_value(com, dest_item_id, 0, ref item_value);
				put_unsigned_value(com, item_id, memberid, item_value);
				send_value(com, item_id, memberid);


				item_id = CDDMethod.__ddc__item_id(170); // Gehört zum Item "IS_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1376); //  /* DTMStatesBlock.IS   */


				get_unsigned_value(com, dest_item_id, 0, ref item_value);
				put_unsigned_value(com, item_id, memberid, item_value);
				send_value(com, item_id, memberid);

				item_id = CDDMethod.__ddc__item_id(187); // Gehört zum Item "AO_Block", Variable #2, Ergebnis: Ganzzahl
				dest_item_id = CDDMethod.__ddc__item_id(1377); //  /* DTMStatesBlock.AO   */
				get_unsigned_value(com, dest_item_id, 0, ref item_value);
				put_unsigned_value(com, item_id, memberid, item_value);
				send_value(com, item_id, memberid);

				item_id = CDDMethod.__ddc__item_id(206); // Gehört zum Item "MAIN_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1378);


				get_unsigned_value(com, dest_item_id, 0, ref item_value);
				put_unsigned_value(com, item_id, memberid, item_value);
				send_value(com, item_id, memberid);

				item_id = CDDMethod.__ddc__item_id(218); // Gehört zum Item "TECH_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1379);


				get_unsigned_value(com, dest_item_id, 0, ref item_value);
				put_unsigned_value(com, item_id, memberid, item_value);
				send_value(com, item_id, memberid);

				item_id = CDDMethod.__ddc__item_id(230); // Gehört zum Item "MD_Block", Variable #2, Ergebnis: Ganzzahl


				dest_item_id = CDDMethod.__ddc__item_id(1380);


				get_unsigned_value(com, dest_item_id, 0, ref item_value);


				put_unsigned_value(com, item_id, memberid, item_value);
				send_value(com, item_id, memberid);

				save_on_exit(com);

			} catch (System.Threading.ThreadAbortException e) {
				System.Threading.Thread.ResetAbort();
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method ADD_MENUS_BLOCK.0.METHOD.__DDC__METHOD_DOWNLOAD_WRITE_BLOCK_MODES:  " + e.Message);
			} catch (Exception e) {
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method ADD_MENUS_BLOCK.0.METHOD.__DDC__METHOD_DOWNLOAD_WRITE_BLOCK_MODES:  " + e.Message);
			} finally {
				com.TerminateMethod();
			}
			if (com.m_Aborting) { throw new Exception("Method Aborted !!!"); }
		}
		//--------------------------------------------------------------------
		internal static void DDMethod_attrIdx___DDC_addons_0_METHOD1___DDC__method_download_set_device_out_of_service_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			// Sets the TARGET mode of eleven blocks to 128, the value SET_RSMODE writes for OOS,
			// and sends each one at once. The exit action stays DiscardOnExit. Online, each send
			// removes its backup entry, so nothing is restored. Offline the entries stay, and
			// ResetToBackup writes the previous target bytes back into the parameter values at
			// TerminateMethod.
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext com = new CDDMethodContext(me2, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE");
			try {
				byte oos_mode = 0;

				// A zero-terminated list. The loop stops at the first 0, so the terminator must
				// stay last and no item id may be 0.
				uint[] list = new uint[12];
				int i = 0;
				uint memberid = 0;

				// Held as a byte and widened to uint by put_unsigned_value, which converts it back
				// to the target parameter's width, so 128 fits even a one-byte mode.
				oos_mode = (byte)128;
				memberid = __ddc__member_id(eUsedMemberIds.TARGET);

				// The same eleven block ids, in the same order, as the block-mode download
				// methods. Each has a TARGET case in mapItemXMember2Param.
				list[0] = __ddc__item_id(78);
				list[1] = __ddc__item_id(88);
				list[2] = __ddc__item_id(120);
				list[3] = __ddc__item_id(134);
				list[4] = __ddc__item_id(145);
				list[5] = __ddc__item_id(156);
				list[6] = __ddc__item_id(170);
				list[7] = __ddc__item_id(187);
				list[8] = __ddc__item_id(206);
				list[9] = __ddc__item_id(218);
				list[10] = __ddc__item_id(230);
				list[11] = 0; // end of list


				abort_on_all_comm_errors(com);
				abort_on_all_response_codes(com);


				for (i = 0; list[i] != 0; i++)        /* for each item in list */
				{
					uint targid = 0;
					targid = list[i];

					put_unsigned_value(com, targid, memberid, oos_mode);
					send_value(com, targid, memberid);
				}
			} catch (System.Threading.ThreadAbortException e) {
				System.Threading.Thread.ResetAbort();
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  " + e.Message);
			} catch (Exception e) {
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__METHOD_DOWNLOAD_SET_DEVICE_OUT_OF_SERVICE:  " + e.Message);
			} finally {
				com.TerminateMethod();
			}
			if (com.m_Aborting) { throw new Exception("Method Aborted !!!"); }
		}
		//--------------------------------------------------------------------
		internal static void DDMethod_attrIdx___DDC_addons_0_METHOD2___DDC__PerformIdentCheck_cil_method_definition_attr(CAttributeComputation me, eAttributeIdx attr, eOnOfflineIdx OnOffl) {
			// Compares the connected device's identity values with the constants returned by
			// __DDC__DD_MANUFAC_ID, __DDC__DD_DEV_TYPE and __DDC__DD_DEV_REV, then writes a result
			// code into item 1417. Unless item 1418 holds 6, it reads items 272, 273 and 274 in
			// turn and stops at the first mismatch. Any result other than 1 is turned into the
			// status text of item 1417 for that value and shown as an SDK error message.
			CProducerConsumer me2 = (CProducerConsumer)me;
			CDDMethodContext com = new CDDMethodContext(me2, attr, OnOffl, "__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK");
			try {
				byte result = 0;
				byte identOK = 0;
				byte deviceDiffers = 0;
				byte manufacturerDiffers = 0;
				byte devicettypeDiffers = 0;
				byte deviceRevisionDiffers = 0;
				byte noValidationPossible = 0;
				byte noValidationPossibleOther = 0;
				int rcode = 0;
				int item_id = 0;

				// Result codes written to item 1417. 1 means all three values matched. 2, 3 and 4
				// mark the manufacturer, device type or revision as the first mismatch. A 6 read
				// from item 1418 skips the comparisons, and 5 is the starting value.
				identOK = 1;
				deviceDiffers = 7;
				manufacturerDiffers = 2;
				devicettypeDiffers = 3;
				deviceRevisionDiffers = 4;
				noValidationPossible = 6;
				noValidationPossibleOther = 5;
				// 1814 equals eBIRC.BLTIN_FAIL_COMM_ERROR, the code read_value returns when the
				// parameter's comm-error flag is set. The rcode == item_id tests below are
				// therefore true for a read that ended in a communication error.
				item_id = 1814; /* RESPONSE_CODE_COMMUNICATION_ERROR */
				// Chosen at the start, so TerminateMethod keeps the result written to item 1417
				// instead of restoring that item's old bytes.
				save_on_exit(com);
				result = noValidationPossibleOther;
				// The byte overload keeps only the low 8 bits of the value. If item 1418 is not an
				// unsigned integer, the call sets result to 1, which is not 6, so the comparisons
				// still run.
				get_unsigned_value(com, __ddc__item_id(1418), 0, ref result);
				if (result == noValidationPossible) /* DiagnosticDisableValidation */
				{
				}
				else
				{
					uint Read_Value = 0;
					rcode = read_value(com, __ddc__item_id(272), 0); /* attention: rc is normaly overwritten */
					if (rcode == item_id)
						result = noValidationPossibleOther;
					get_unsigned_value(com, __ddc__item_id(272), 0, ref Read_Value);
					// Example: a device reporting a different manufacturer value sets result to 2,
					// and the device type and revision reads are skipped entirely.
					if (Read_Value != __DDC__DD_MANUFAC_ID(com)) /* DD manufacturer ID */
						result = manufacturerDiffers;
					else
					{
						rcode = read_value(com, __ddc__item_id(273), 0); /* attention: rc is normaly overwritten */
						if (rcode == item_id)
							result = noValidationPossibleOther;
						get_unsigned_value(com, __ddc__item_id(273), 0, ref Read_Value);
						if (Read_Value != __DDC__DD_DEV_TYPE(com)) /* DD device type */
							result = devicettypeDiffers;
						else
						{
							rcode = read_value(com, __ddc__item_id(274), 0); /* attention: rc is normaly overwritten */
							if (rcode == item_id)
								result = noValidationPossibleOther;
							get_unsigned_value(com, __ddc__item_id(274), 0, ref Read_Value);
							if (Read_Value != __DDC__DD_DEV_REV(com)) /* DD device revision */
								result = deviceRevisionDiffers;
							else
								result = identOK;
						}
					}
				}
				// The result is written even when it is 1. The SaveOnExit action chosen above then
				// makes TerminateMethod call ValueUpdate for item 1417.
				put_unsigned_value(com, __ddc__item_id(1417), 0, result);
				if (result != identOK)
				{
					sbyte[] message = new sbyte[255];
					// The 255-byte buffer receives the status text for the result value. If no
					// enumeration entry matches, the buffer stays all zero and an empty error
					// message is shown.
					get_status_string(com, __ddc__item_id(1417), 0, result, message, 255);
					__DDC__FDTErrorMessage(com, message);
				}
			} catch (System.Threading.ThreadAbortException e) {
				System.Threading.Thread.ResetAbort();
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  " + e.Message);
			} catch (Exception e) {
				com.m_Aborting = true;
				me.DeviceInteraction.EmitError("abort DD-Method __DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK:  " + e.Message);
			} finally {
				com.TerminateMethod();
			}
			if (com.m_Aborting) { throw new Exception("Method Aborted !!!"); }
		}
		#endregion ====================MethodAttributeComputationInterface====================

		#region ====================StaticHelpFunctions====================
		/// <summary>
		/// Snapshot of one parameter's value bytes, taken before the running method first wrote
		/// that parameter. The item and member ids identify the entry and are mapped back to a
		/// parameter with mapItemXMember2Param when it is restored, sent or saved.
		/// </summary>
		private class CParamBackup {
			internal readonly uint itemId;
			internal readonly uint memberId;
			internal readonly byte[] value;
			internal CParamBackup(uint new_itemId, uint new_memberId, byte[] new_value) {
				itemId = new_itemId;
				memberId = new_memberId;
				value = new_value;
			}
		}
		/// <summary>
		/// Adds a snapshot only if none exists yet for the same item and member pair. The list
		/// therefore keeps the value from before the first write. Example: putting 128 and then 8
		/// into one TARGET member keeps the bytes that were there before 128, not 128 itself.
		/// </summary>
		private static void AppendToBackup(CDDMethodContext context, uint itemId, uint memberId, byte[] value) {
			bool contains = false;
			for (int i = 0; i < context.m_ParamBackup.Count; i++) {
				CParamBackup b = ((CParamBackup)context.m_ParamBackup[i]);
				if (b.itemId == itemId && b.memberId == memberId) {
					contains = true;
					break;
				}
			}
			if (contains == false) {
				CParamBackup b = new CParamBackup(itemId, memberId, value);
				context.m_ParamBackup.Add(b);
			}
		}
		/// <summary>
		/// Drops the snapshot for the pair if there is one; because AppendToBackup prevents
		/// duplicates, there is at most one. send_value calls this once a value has reached the
		/// device, so it is neither rolled back nor sent again.
		/// </summary>
		private static void RemoveFromBackup(CDDMethodContext context, uint itemId, uint memberId) {
			for (int i = 0; i < context.m_ParamBackup.Count; i++) {
				CParamBackup b = ((CParamBackup)context.m_ParamBackup[i]);
				if (b.itemId == itemId && b.memberId == memberId) {
					context.m_ParamBackup.RemoveAt(i);
					break;
				}
			}
		}
		/// <summary>
		/// Writes every snapshot's bytes back into the live parameter value object; TerminateMethod
		/// uses this for DiscardOnExit. The list itself is left unchanged.
		/// </summary>
		private static void ResetToBackup(CDDMethodContext context) {
			for (int i = 0; i < context.m_ParamBackup.Count; i++) {
				CParamBackup b = ((CParamBackup)context.m_ParamBackup[i]);
				int cdIndex;
				eParamIdx param = CDDMethod.mapItemXMember2Param(b.itemId, b.memberId, out cdIndex);
				IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
				int offset = 0;
				value.SetValueBytes(b.value, ref offset);
			}
		}

		#region [conversion from other types to string]
		/// <summary>
		/// Turns a builtin argument into text. Byte and sbyte arrays are read as zero-terminated
		/// code page 1252 strings. Integer and real types use the given .NET format string, where
		/// an empty format means the general one. Booleans and strings pass through, and anything
		/// else falls back to ToString, so a null o throws NullReferenceException.
		/// </summary>
		private static string __ddc__ToString(object o, string Format) {
			string ret;
			if (o is byte[]) {
				byte[] src = (byte[])o;
				int i = 0;
				for (i = 0; i < src.Length; i++) {
					if (src[i] == 0)
						break;
				}
				// Example: bytes 0x48 0x69 0x00 0x41 give "Hi", because the scan stops at index 2
				// and later bytes are ignored.
				ret = Encoding.GetEncoding(1252).GetString(src, 0, i); ;
				// bytes must be in ISO-8859-1 or ISO-8859-15 encoding for proper convertion
			} else if (o is sbyte[]) {
				sbyte[] src = (sbyte[])o;
				byte[] src_byte = new byte[src.Length];
				int i = 0;
				for (i = 0; i < src.Length; i++) {
					if (src[i] == 0)
						break;
					// Each sbyte is reinterpreted bit for bit, so -23 becomes byte 233 before the
					// code page 1252 decoding.
					src_byte[i] = (byte)src[i];
				}
				ret = Encoding.GetEncoding(1252).GetString(src_byte, 0, i); ;
				// bytes must be in ISO-8859-1 or ISO-8859-15 encoding for proper convertion
			} else if (o is short) {
				ret = ((short)o).ToString(Format);
			} else if (o is ushort) {
				ret = ((ushort)o).ToString(Format);
			} else if (o is int) {
				ret = ((int)o).ToString(Format);
			} else if (o is uint) {
				ret = ((uint)o).ToString(Format);
			} else if (o is long) {
				ret = ((long)o).ToString(Format);
			} else if (o is ulong) {
				ret = ((ulong)o).ToString(Format);
			} else if (o is float) {
				ret = ((float)o).ToString(Format);
				// After formatting, a float infinity of either sign is replaced by the fixed IEEE
				// text. NaN keeps the standard formatted output.
				if (float.IsNegativeInfinity((float)o))
					ret = "IEEE: -INFINITE";
				if (float.IsPositiveInfinity((float)o))
					ret = "IEEE: +INFINITE";
			} else if (o is double) {
				if (double.IsNegativeInfinity((double)o))
					ret = "IEEE: -INFINITE";
				if (double.IsPositiveInfinity((double)o))
					ret = "IEEE: +INFINITE";
				ret = ((double)o).ToString(Format);
			} else if (o is bool) {
				ret = ((bool)o).ToString();
			} else if (o is string) {
				ret = (string)o;
			} else {
				ret = o.ToString();
			}
			return ret;
		}
		/// <summary>
		/// Copies src into dst as code page 1252 bytes with a zero terminator, limited to
		/// min(dst.Length, maxlen) - 1 characters, and returns false when src had to be cut.
		/// Example: a 10-byte dst with maxlen 255 allows 9 characters. "abc" is written with dst[3]
		/// = 0 and returns true. An 11-character string is cut to 9 with dst[9] = 0 and returns
		/// false.
		/// </summary>
		private static bool __ddc__ToCharArray(string src, byte[] dst, int maxlen) {
			int len = System.Math.Min(dst.Length, maxlen) - 1;
			Encoding.GetEncoding(1252).GetBytes(src, 0, System.Math.Min(len, src.Length), dst, 0);

			bool ret;
			if (len < src.Length) {
				dst[len] = 0x00; /* trunceted dst is always zero terminated */
				ret = false;
			} else {
				dst[src.Length] = 0x00;
				ret = true;
			}
			return ret;
			// bytes must be in ISO-8859-1 or ISO-8859-15 encoding for proper convertion
		}
		/// <summary>
		/// sbyte version of the same copy. Each character goes through Convert.ToByte, which throws
		/// OverflowException for characters above U+00FF. It returns true only when src is shorter
		/// than the limit. With a 255-element buffer and maxlen 255 the limit is 254, so every text
		/// from mapErrorCode2Text fits.
		/// </summary>
		private static bool __ddc__ToCharArray(string src, sbyte[] dst, int maxlen) {
			int len = System.Math.Min(dst.Length, maxlen) - 1;
			bool ret;
			if (len > src.Length) {
				for (int i = 0; i < src.Length; i++) {
					byte b = System.Convert.ToByte(src[i]);
					dst[i] = (sbyte)b;
				}
				dst[src.Length] = 0x00;
				ret = true;
			} else {
				for (int i = 0; i < len; i++) {
					byte b = System.Convert.ToByte(src[i]);
					dst[i] = (sbyte)b;
				}
				dst[len] = 0x00;
				ret = false;
			}
			return ret;
			// bytes must be in ISO-8859-1 or ISO-8859-15 encoding for proper convertion
		}
		#endregion [conversion from other types to string]

		private static string __ddc__ToString(object o) {
			return __ddc__ToString(o, "");
		}
		/// <summary>
		/// Member ids with the top bit set select a block mode's ACTUAL or TARGET member.
		/// mapItemXMember2Param treats any other member id below __ddc__OffsetMemberID as an index
		/// into a plain value.
		/// </summary>
		private enum eUsedMemberIds : uint {
			ACTUAL = 0x80000000,
			TARGET = 0x80000001,
			__ddc__OffsetMemberID = 0x7fffffff,
		}
		/// <summary>
		/// Item ids are written as short literals and widened to uint; non-negative values pass
		/// through unchanged.
		/// </summary>
		private static uint __ddc__item_id(short itemid) {
			return (uint)itemid;
		}
		private static uint __ddc__member_id(eUsedMemberIds memberid) {
			return (uint)memberid;
		}
		/// <summary>
		/// Maps an item id and member id to the driver's parameter index. ACTUAL and TARGET are
		/// known only for eleven block-mode items and yield noParamIdx for any other item. Any
		/// other member id below 0x7fffffff is stored in Index and resolves to the item's value
		/// attribute. Other member ids from 0x7fffffff up reach CDeviceDriver.Fail. Example: (78,
		/// 0x80000001) gives the resource block TARGET parameter, and (1093, 0) gives item 1093's
		/// value parameter with Index 0.
		/// </summary>
		private static eParamIdx mapItemXMember2Param(uint ItemID, uint MemberID, out int Index) {
			eParamIdx result = eParamIdx.noParamIdx;
			Index = -1;

			switch (MemberID) {
				case (uint)eUsedMemberIds.ACTUAL :
					switch (ItemID) {
						case 78 : //tag:Resource Block//tag:RESOURCE_BLOCK_220
							result = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 88 : //tag:PID Block//tag:PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK_000
							result = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 120 : //tag:DO Block//tag:DISCRETE_OUTPUT_BLOCK_000
							result = eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 134 : //tag:DI Block//tag:DISCRETE_INPUT_BLOCK_000
							result = eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 145 : //tag:DI Block 1//tag:DISCRETE_INPUT_BLOCK_100
							result = eParamIdx.idxParam___discrete_input_block_1_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 156 : //tag:OS Block//tag:OUTPUT_SPLITTER_BLOCK_000
							result = eParamIdx.idxParam___output_splitter_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 170 : //tag:IS Block//tag:INPUT_SELECTOR_BLOCK_000
							result = eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 187 : //tag:AO Block//tag:ANALOG_OUTPUT_BLOCK_000
							result = eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 206 : //tag:MAIN Block//tag:XDTB_MAIN_BLOCK
							result = eParamIdx.idxParam_XDTB_MAIN_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 218 : //tag:TECH Block//tag:XDTB_TECH_BLOCK
							result = eParamIdx.idxParam_XDTB_TECH_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
						case 230 : //tag:MD Block//tag:XDTB_MD_BLOCK
							result = eParamIdx.idxParam_XDTB_MD_0_PARAM5_MODE_BLK2_ACTUAL;
							break;
					}//end switch ItemID
					break;

				case (uint)eUsedMemberIds.TARGET :
					switch (ItemID) {
						case 78 : //tag:Resource Block//tag:RESOURCE_BLOCK_220
							result = eParamIdx.idxParam___resource_block_2_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 88 : //tag:PID Block//tag:PROPORTIONAL_INTEGRAL_DERIVATIVE_BLOCK_000
							result = eParamIdx.idxParam___proportional_integral_derivative_block_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 120 : //tag:DO Block//tag:DISCRETE_OUTPUT_BLOCK_000
							result = eParamIdx.idxParam___discrete_output_block_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 134 : //tag:DI Block//tag:DISCRETE_INPUT_BLOCK_000
							result = eParamIdx.idxParam___discrete_input_block_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 145 : //tag:DI Block 1//tag:DISCRETE_INPUT_BLOCK_100
							result = eParamIdx.idxParam___discrete_input_block_1_PARAM5_MODE_BLK1_TARGET;
							break;
						case 156 : //tag:OS Block//tag:OUTPUT_SPLITTER_BLOCK_000
							result = eParamIdx.idxParam___output_splitter_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 170 : //tag:IS Block//tag:INPUT_SELECTOR_BLOCK_000
							result = eParamIdx.idxParam___input_selector_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 187 : //tag:AO Block//tag:ANALOG_OUTPUT_BLOCK_000
							result = eParamIdx.idxParam___analog_output_block_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 206 : //tag:MAIN Block//tag:XDTB_MAIN_BLOCK
							result = eParamIdx.idxParam_XDTB_MAIN_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 218 : //tag:TECH Block//tag:XDTB_TECH_BLOCK
							result = eParamIdx.idxParam_XDTB_TECH_0_PARAM5_MODE_BLK1_TARGET;
							break;
						case 230 : //tag:MD Block//tag:XDTB_MD_BLOCK
							result = eParamIdx.idxParam_XDTB_MD_0_PARAM5_MODE_BLK1_TARGET;
							break;
					}//end switch ItemID
					break;

				default :
					if (MemberID < (uint)eUsedMemberIds.__ddc__OffsetMemberID) {
						Index = (int)MemberID;
						// The item id is cast to short for the attribute table lookup, so only ids
						// that fit in 16 bits resolve as written.
						eAttributeIdx attribtueIndex = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId((short)ItemID, eTLOAttributeIdx.attr_Variable_value);
						result = CAttributeIdx.ValueAttrIdx2ParamIdx(attribtueIndex);
					} else {
						CDeviceDriver.Fail("unknown MEMBERID", log);
					}
					break;
			}//end switch ItemId
			return result;
		}

		//////////
		private enum eFFErrorCodes {
			/// <summary>
			/// Communication error codes 0x00 to 0x3C, which mapErrorCode2Text turns into short
			/// lower-case texts.
			/// </summary>
			E_OK = 0x00,
			E_INVALID_DESCRIPTOR = 0x01,
			E_NOT_FOUND = 0x02,
			E_MULTIPLE = 0x03,
			E_TIMEOUT = 0x04,
			E_BAD_ARGUMENT = 0x05,
			E_RESOURCES = 0x06,
			E_BUF_TOO_SMALL = 0x07,
			E_CONFIG_ERROR = 0x08,
			E_SYMBOL_FILE_NOT_FOUND = 0x09,
			E_CONCURRENCY_FULL = 0x0A,
			E_COMM_ERROR = 0x0B,
			E_OBSOLETE_DESC = 0x0C,
			E_SERVER_NOT_RESPONDING = 0x0D,
			E_OBSOLETE_DEVICE = 0x0E,
			E_VCR_FULL = 0x0F,
			E_LINKAGE_FULL = 0x10,
			E_TREND_FULL = 0x11,
			E_DEVICE_NOT_CLEARED = 0x12,
			E_PUB_VCR_NOT_CONFIGURED = 0x13,
			E_LAS_SCHED_FULL = 0x14,
			E_FB_SCHED_FULL = 0x15,
			E_DEVICE_IS_NOT_MASTER = 0x16,
			E_SCHED_NOT_IN_DEVICE = 0x17,
			E_DD_LOOKUP_FAILED = 0x18,
			E_DD_LOAD_FAILED = 0x19,
			E_DD_TYPE_UNSUPPORTED = 0x1A,
			E_ORDINAL_NUM_OUT_OF_RANGE = 0x1B,
			E_SM_NOT_OPERATIONAL = 0x1C,
			E_SM_NOT_INITIALIZED = 0x1D,
			E_OBJECT_UNDEFINED = 0x1E,
			E_DEVICE_OUT_OF_MEMORY = 0x1F,
			E_OBJECT_STATE_CONFLICT = 0x20,
			E_ILLEGAL_PARAMETER = 0x21,
			E_OBJECT_ACCESS_DENIED = 0x22,
			E_OBJECT_ACCESS_UNSUPPORTED = 0x23,
			E_ACC_ELEM_UNSUPPORTED = 0x24,
			E_PARAMETER_CHECK = 0x25,
			E_EXCEED_LIMIT = 0x26,
			E_WRONG_MODE_FOR_REQUEST = 0x27,
			E_WRITE_IS_PROHIBITED = 0x28,
			E_DATA_NEVER_WRITABLE = 0x29,
			E_BLOCK_INSTANTIATE_FAILURE = 0x2A,
			E_BLOCK_DELETE_FAILURE = 0x2B,
			E_ALARM_ACKNOWLEDGED = 0x2C,
			E_SERVER_CONNECTION_LOST = 0x2D,
			E_OTHER = 0x2E,
			E_BAD_DEVICE_DATA = 0x2F,
			E_TOO_MANY_ENTRIES_SPECIFIED = 0x30,
			E_PARTIAL_CONFIG = 0x31,
			E_DEVICE_CHANGED = 0x32,
			E_OBSOLETE_BLOCK = 0x33,
			E_APPLICATION_UNREACHABLE = 0x34,
			E_VFD_CHANGED = 0x35,
			E_NETWORK_DISTURBED = 0x36,
			E_METHOD_ALREADY_EXECUTING = 0x37,
			E_RUNTIME_ERROR = 0x38,
			E_BUF_TOO_LARGE = 0x39,
			E_ASSEMBLY_OBJECT_FULL = 0x3A,
			E_INVALID_INTERFACE = 0x3B,
			E_ACTION_OBJECTS_UNSUPPORTED = 0x3C,
		}
		/// <summary>
		/// Returns the text for a known error code and an empty string for anything else;
		/// get_comm_error_string treats the empty string as BLTIN_BAD_ID. Example: 0x0B gives "comm
		/// error", and 0x3D gives "".
		/// </summary>
		private static string mapErrorCode2Text(uint errorCode) {
			string result;
			switch (errorCode) {
				case (uint)eFFErrorCodes.E_OK :
					result = "no error";
					break;
				case (uint)eFFErrorCodes.E_INVALID_DESCRIPTOR :
					result = "invalid descriptor";
					break;
				case (uint)eFFErrorCodes.E_NOT_FOUND :
					result = "not found";
					break;
				case (uint)eFFErrorCodes.E_MULTIPLE :
					result = "multiple";
					break;
				case (uint)eFFErrorCodes.E_TIMEOUT :
					result = "timeout";
					break;
				case (uint)eFFErrorCodes.E_BAD_ARGUMENT :
					result = "bad argument";
					break;
				case (uint)eFFErrorCodes.E_RESOURCES :
					result = "resources";
					break;
				case (uint)eFFErrorCodes.E_BUF_TOO_SMALL :
					result = "buf too small";
					break;
				case (uint)eFFErrorCodes.E_CONFIG_ERROR :
					result = "config error";
					break;
				case (uint)eFFErrorCodes.E_SYMBOL_FILE_NOT_FOUND :
					result = "symbol file not found";
					break;
				case (uint)eFFErrorCodes.E_CONCURRENCY_FULL :
					result = "concurency full";
					break;
				case (uint)eFFErrorCodes.E_COMM_ERROR :
					result = "comm error";
					break;
				case (uint)eFFErrorCodes.E_OBSOLETE_DESC :
					result = "obsolete desc.";
					break;
				case (uint)eFFErrorCodes.E_SERVER_NOT_RESPONDING :
					result = "server not responding";
					break;
				case (uint)eFFErrorCodes.E_OBSOLETE_DEVICE :
					result = "obsolete device";
					break;
				case (uint)eFFErrorCodes.E_VCR_FULL :
					result = "vcr full";
					break;
				case (uint)eFFErrorCodes.E_LINKAGE_FULL :
					result = "linkage full";
					break;
				case (uint)eFFErrorCodes.E_TREND_FULL :
					result = "trend full";
					break;
				case (uint)eFFErrorCodes.E_DEVICE_NOT_CLEARED :
					result = "device not cleared";
					break;
				case (uint)eFFErrorCodes.E_PUB_VCR_NOT_CONFIGURED :
					result = "pub vcr no configured";
					break;
				case (uint)eFFErrorCodes.E_LAS_SCHED_FULL :
					result = "las sched. full";
					break;
				case (uint)eFFErrorCodes.E_FB_SCHED_FULL :
					result = "fb sched. full";
					break;
				case (uint)eFFErrorCodes.E_DEVICE_IS_NOT_MASTER :
					result = "device is not master";
					break;
				case (uint)eFFErrorCodes.E_SCHED_NOT_IN_DEVICE :
					result = "sched. not in device";
					break;
				case (uint)eFFErrorCodes.E_DD_LOOKUP_FAILED :
					result = "DD lookup failed";
					break;
				case (uint)eFFErrorCodes.E_DD_LOAD_FAILED :
					result = "DD load failed";
					break;
				case (uint)eFFErrorCodes.E_DD_TYPE_UNSUPPORTED :
					result = "DD type unsupported";
					break;
				case (uint)eFFErrorCodes.E_ORDINAL_NUM_OUT_OF_RANGE :
					result = "ordinal num out of range";
					break;
				case (uint)eFFErrorCodes.E_SM_NOT_OPERATIONAL :
					result = "sm not operational";
					break;
				case (uint)eFFErrorCodes.E_SM_NOT_INITIALIZED :
					result = "sm not initialized";
					break;
				case (uint)eFFErrorCodes.E_OBJECT_UNDEFINED :
					result = "object undefined";
					break;
				case (uint)eFFErrorCodes.E_DEVICE_OUT_OF_MEMORY :
					result = "device out of memory";
					break;
				case (uint)eFFErrorCodes.E_OBJECT_STATE_CONFLICT :
					result = "object state conflict";
					break;
				case (uint)eFFErrorCodes.E_ILLEGAL_PARAMETER :
					result = "illegal parameter";
					break;
				case (uint)eFFErrorCodes.E_OBJECT_ACCESS_DENIED :
					result = "object access denied";
					break;
				case (uint)eFFErrorCodes.E_OBJECT_ACCESS_UNSUPPORTED :
					result = "object access unsupported";
					break;
				case (uint)eFFErrorCodes.E_ACC_ELEM_UNSUPPORTED :
					result = "acc elem unsupported";
					break;
				case (uint)eFFErrorCodes.E_PARAMETER_CHECK :
					result = "parameter check";
					break;
				case (uint)eFFErrorCodes.E_EXCEED_LIMIT :
					result = "exceed limit";
					break;
				case (uint)eFFErrorCodes.E_WRONG_MODE_FOR_REQUEST :
					result = "wrong mode for request";
					break;
				case (uint)eFFErrorCodes.E_WRITE_IS_PROHIBITED :
					result = "write is prohibited";
					break;
				case (uint)eFFErrorCodes.E_DATA_NEVER_WRITABLE :
					result = "data never writable";
					break;
				case (uint)eFFErrorCodes.E_BLOCK_INSTANTIATE_FAILURE :
					result = "block instantiate failure";
					break;
				case (uint)eFFErrorCodes.E_BLOCK_DELETE_FAILURE :
					result = "block delete failure";
					break;
				case (uint)eFFErrorCodes.E_ALARM_ACKNOWLEDGED :
					result = "alarm acknowledged";
					break;
				case (uint)eFFErrorCodes.E_SERVER_CONNECTION_LOST :
					result = "server connection lost";
					break;
				case (uint)eFFErrorCodes.E_OTHER :
					result = "other";
					break;
				case (uint)eFFErrorCodes.E_BAD_DEVICE_DATA :
					result = "bad device data";
					break;
				case (uint)eFFErrorCodes.E_TOO_MANY_ENTRIES_SPECIFIED :
					result = "too many entries specified";
					break;
				case (uint)eFFErrorCodes.E_PARTIAL_CONFIG :
					result = "partial config";
					break;
				case (uint)eFFErrorCodes.E_DEVICE_CHANGED :
					result = "device changed";
					break;
				case (uint)eFFErrorCodes.E_OBSOLETE_BLOCK :
					result = "obsolte block";
					break;
				case (uint)eFFErrorCodes.E_APPLICATION_UNREACHABLE :
					result = "application unreachable";
					break;
				case (uint)eFFErrorCodes.E_VFD_CHANGED :
					result = "vfd changed";
					break;
				case (uint)eFFErrorCodes.E_NETWORK_DISTURBED :
					result = "network disturbed";
					break;
				case (uint)eFFErrorCodes.E_METHOD_ALREADY_EXECUTING :
					result = "already executing";
					break;
				case (uint)eFFErrorCodes.E_RUNTIME_ERROR :
					result = "runtime error";
					break;
				case (uint)eFFErrorCodes.E_BUF_TOO_LARGE :
					result = "buf too large";
					break;
				case (uint)eFFErrorCodes.E_ASSEMBLY_OBJECT_FULL :
					result = "assembly object full";
					break;
				case (uint)eFFErrorCodes.E_INVALID_INTERFACE :
					result = "invalid interface";
					break;
				case (uint)eFFErrorCodes.E_ACTION_OBJECTS_UNSUPPORTED :
					result = "action objects unsupported";
					break;
				default :
					result = "";
					break;
			}
			return result;
		}
		//////////

		private static void abort_on_all_comm_errors(CDDMethodContext context) {
			context.m_AbortOnAllCommErrors = true;
		}
		/// <summary>
		/// The abort_on and fail_on builtins only store their argument in the context. Each
		/// single-code variant keeps just the last code passed, replacing any earlier one, and
		/// returns 0.
		/// </summary>
		private static int abort_on_comm_error(CDDMethodContext context, uint error) {
			context.m_AbortOnCommErrors = error;
			return 0;
		}
		private static void abort_on_all_response_codes(CDDMethodContext context) {
			context.m_AbortOnAllResponseCodes = true;
		}
		private static int abort_on_response_code(CDDMethodContext context, uint code) {
			context.m_AbortOnResponseCode = code;
			return 0;
		}
		/// <summary>
		/// Registers a method id to run if this method aborts. TerminateMethod runs the ids in
		/// registration order, and the same id may be added more than once.
		/// </summary>
		private static int add_abort_method(CDDMethodContext context, uint method_id) {
			context.m_AbortMethods.Add(method_id);
			return 0;
		}
		/// <summary>
		/// Copies the raw value bytes of one parameter into another when both report the same
		/// parameter type. The destination's old bytes are backed up first, so exit handling can
		/// send or restore it. When the types differ, both parameters are left untouched and
		/// BLTIN_WRONG_DATA_TYPE is returned.
		/// </summary>
		private static int assign(CDDMethodContext context, uint dst_id, uint dst_member_id, uint src_id, uint src_member_id) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;
			int srcIndex;
			eParamIdx src_param = mapItemXMember2Param(src_id, src_member_id, out srcIndex);
			IParamValue src_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_param, context.m_OnOffl);
			tParamType src_type = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValueType(src_param);
			int dstIndex;
			eParamIdx dst_param = mapItemXMember2Param(dst_id, dst_member_id, out dstIndex);
			IParamValue dst_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(dst_param, context.m_OnOffl);
			tParamType dst_type = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValueType(dst_param);
			if (src_type == dst_type) {
				AppendToBackup(context, dst_id, dst_member_id, dst_value.GetValueBytes());
				int o = 0;
				byte[] srcbytes = src_value.GetValueBytes();

				dst_value.SetValueBytes(srcbytes, ref o);
			} else {
				result = eBIRC.BLTIN_WRONG_DATA_TYPE;
			}
			return (int)result;
		}
		/// <summary>
		/// Shows an optional prompt, with {0}, {1} and so on replaced by the value strings of the
		/// listed parameters. It then blocks the thread for duration seconds in 100 ms steps;
		/// duration 5 gives 50 sleeps. Afterwards it hides the dialog elements, sets the status
		/// back to running and returns 0.
		/// </summary>
		private static int delayfor(CDDMethodContext context, int duration, string prompt, uint[] ids, uint[] indices, int id_count) {
			object[] value = new object[0];
			if (id_count > 0) {
				value = new object[id_count];
				for (int i = 0; i < id_count; i++) {
					int srcIndex;
					// A null indices array means member 0 for every id, that is, the items' plain
					// values. ids, and indices when given, must hold at least id_count entries.
					eParamIdx src_param = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out srcIndex);
					IParamValue src_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_param, context.m_OnOffl);
					value[i] = src_value.GetValueString();
				}
			}
			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingTime);
			if (prompt != "") {
				// String.Format treats the prompt as a composite format string. A literal brace in
				// the prompt text makes it throw FormatException, which the calling method turns
				// into an abort.
				context.m_GUI.Prompt(String.Format(prompt, value));
				context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt);
			}
			for (int i = 0; i < duration * 10; i++) {
				Thread.Sleep(100);
			}
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
			return 0; /* OK */
		}
		/// <summary>
		/// The exit-action builtins only choose what TerminateMethod does later, and the last one
		/// called wins.
		/// </summary>
		private static void discard_on_exit(CDDMethodContext context) {
			context.m_MethodExitActionKind = CDDMethod.eMethodExitActionKind.DiscardOnExit;
		}
		/// <summary>
		/// Shows the text for a builtin return code through the SDK acknowledgement. It returns 0
		/// for every listed code, including 0 itself. Codes not in the list, such as
		/// BLTIN_BAD_POINTER, show "unknown ErrorCode:" followed by the number and return
		/// BLTIN_DDS_ERROR.
		/// </summary>
		private static int display_builtin_error(CDDMethodContext context, int error) {
			int builtinReturnCode = 0;
			string msg;
			switch (error) {
				case 0 :
					msg = "Success";
					break;
				case (int)eBIRC.BLTIN_NO_MEMORY :
					msg = "Out of memory.";
					break;
				case (int)eBIRC.BLTIN_VAR_NOT_FOUND :
					msg = "Cannot find variable.";
					break;
				case (int)eBIRC.BLTIN_BAD_ID :
					msg = "Specified Item or Member ID does not exist.";
					break;
				case (int)eBIRC.BLTIN_NO_DATA_TO_SEND :
					msg = "No value to send to device.";
					break;
				case (int)eBIRC.BLTIN_WRONG_DATA_TYPE :
					msg = "Wrong variable type for builtin.";
					break;
				case (int)eBIRC.BLTIN_NO_RESP_CODES :
					msg = "Item type does not have response codes.";
					break;
				case (int)eBIRC.BLTIN_BAD_METHOD_ID :
					msg = "Invalid method ID.";
					break;
				case (int)eBIRC.BLTIN_BUFFER_TOO_SMALL :
					msg = "Supplied buffer for starting string is too small.";
					break;
				case (int)eBIRC.BLTIN_CANNOT_READ_VARIABLE :
					msg = "Cannot read the specified variable.";
					break;
				case (int)eBIRC.BLTIN_INVALID_PROMPT :
					msg = "Bad prompt string.";
					break;
				case (int)eBIRC.BLTIN_NO_LANGUAGE_STRING :
					msg = "No valid string for current language.";
					break;
				case (int)eBIRC.BLTIN_DDS_ERROR :
					msg = "A DDS error has occurred.";
					break;
				case (int)eBIRC.BLTIN_FAIL_RESPONSE_CODE :
					msg = "Response code received from the device caused builtin to fail.";
					break;
				case (int)eBIRC.BLTIN_FAIL_COMM_ERROR :
					msg = "Communication error caused builtin to fail.";
					break;
				case (int)eBIRC.BLTIN_NOT_IMPLEMENTED :
					msg = "Builtin function not yet implemented.";
					break;
				case (int)eBIRC.BLTIN_BAD_ITEM_TYPE :
					msg = "Wrong item type for builtin.";
					break;
				case (int)eBIRC.BLTIN_VALUE_NOT_SET :
					msg = "A variable with a DD Class of LOCAL has not been initialized before being used.";
					break;
				default :
					msg = "unknown ErrorCode:" + error.ToString();
					builtinReturnCode = (int)CDDMethod.eBIRC.BLTIN_DDS_ERROR;
					break;
			}
			context.m_AttributeComputation.SDKModule.Acknowledge(msg);
			return builtinReturnCode;
		}
		/// <summary>
		/// Does nothing for error 0. Otherwise it turns the code into text in a 255-byte buffer and
		/// shows that text only when the conversion succeeded; if not, it returns the conversion's
		/// code. Example: an unknown code 0x3D yields BLTIN_BAD_ID and no dialog.
		/// </summary>
		private static int display_comm_error(CDDMethodContext context, uint error) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;
			if (error != 0) {
				int maxlen = 255;
				sbyte[] messages = new sbyte[maxlen];
				result = (eBIRC)get_comm_error_string(context, error, messages, maxlen);
				if (result == 0)
					result = (eBIRC)get_acknowledgement(context, messages, null, null, 0);
			}
			return (int)result;
		}
		private static int display_dynamics(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count) {
			CDeviceDriver.Fail("not implemented", log);
			return (int)eBIRC.BLTIN_NOT_IMPLEMENTED;
		}

		/// <summary>
		/// With duration 0, delayfor's sleep loop never runs, so this call returns without waiting
		/// for the user.
		/// </summary>
		private static int display_message(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count) {
			return delayfor(context, 0, prompt, ids, indices, id_count);
		}
		private static int display_response_code(CDDMethodContext context, ulong id, ulong member_id, ulong code) {
			CDeviceDriver.Fail("not implemented", log);
			return (int)eBIRC.BLTIN_NOT_IMPLEMENTED;
		}
		/// <summary>
		/// Offers a device parameter for editing. Each parameter listed for the prompt is first
		/// refreshed with read_value. The target's old bytes are backed up, and the GUI edit field
		/// is given the target's display name. The call then blocks until the dialog button is
		/// pressed and always returns success.
		/// </summary>
		private static int edit_device_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, uint param_id, uint param_member_id) {
			object[] value = new object[0];
			int index, cdIndex;
			eParamIdx src_param;
			IParamValue src_value;

			if (id_count > 0) {
				value = new object[id_count];
				for (index = 0; index < id_count; index++) {
					// for some reason we need to read the indexParam
					read_value(context, ids[index], (indices != null ? indices[index] : 0));
					src_param = mapItemXMember2Param(
										ids[index],
										(indices != null ? indices[index] : 0),
										out cdIndex);
					src_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_param, context.m_OnOffl);
					value[index] = src_value.GetValueString();
				}
			}

			eBIRC result = eBIRC.BLTIN_SUCCESS;
			int dstIndex;
			eParamIdx dst_param = mapItemXMember2Param(param_id, param_member_id, out dstIndex);
			IParamValue dst_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(dst_param, context.m_OnOffl);
			string dst_label = context.m_AttributeComputation.DeviceInteraction.DevParameterGetName(dst_param);
			AppendToBackup(context, param_id, param_member_id, dst_value.GetValueBytes());
			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
			context.m_GUI.EditVar(dst_label);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
			context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
			context.m_GUI.Prompt(String.Format(prompt, value));
			context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
			context.m_GUI.WaitDialogButton1();

			context.m_GUI.EditVar("");
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			return (int)result;
		}
		/// <summary>
		/// Each edit_local_value overload shows localvar in the edit field, blocks until the dialog
		/// button is pressed, and then replaces localvar with the value returned by the GUI's
		/// GetEditedValue. Only the variable's type differs between the overloads.
		/// </summary>
		private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref float localvar) {
			object[] value = new object[0];
			if (id_count > 0) {
				value = new object[id_count];
				for (int i = 0; i < id_count; i++) {
					int index;
					eParamIdx src_param = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out index);
					IParamValue src_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_param, context.m_OnOffl);
					value[i] = src_value.GetValueString();
				}
			}

			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
			context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
			context.m_GUI.Prompt(String.Format(prompt, value));
			context.m_GUI.EditValue(localvar);
			context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
			context.m_GUI.WaitDialogButton1();
			localvar = context.m_GUI.GetEditedValue(localvar);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			return 0;
		}
		private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref double localvar) {
			object[] value = new object[0];
			if (id_count > 0) {
				value = new object[id_count];
				for (int i = 0; i < id_count; i++) {
					int index;
					eParamIdx src_param = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out index);
					IParamValue src_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_param, context.m_OnOffl);
					value[i] = src_value.GetValueString();
				}
			}

			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
			context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
			context.m_GUI.Prompt(String.Format(prompt, value));
			context.m_GUI.EditValue(localvar);
			context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
			context.m_GUI.WaitDialogButton1();
			localvar = context.m_GUI.GetEditedValue(localvar);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			return 0;
		}
		private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref uint localvar) {
			object[] value = new object[0];
			if (id_count > 0) {
				value = new object[id_count];
				for (int i = 0; i < id_count; i++) {
					int index;
					eParamIdx src_param = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out index);
					IParamValue src_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_param, context.m_OnOffl);
					value[i] = src_value.GetValueString();
				}
			}

			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
			context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
			context.m_GUI.Prompt(String.Format(prompt, value));
			context.m_GUI.EditValue(localvar);
			context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
			context.m_GUI.WaitDialogButton1();
			localvar = context.m_GUI.GetEditedValue(localvar);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			return 0;
		}
		private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref int localvar) {
			object[] value = new object[0];
			if (id_count > 0) {
				value = new object[id_count];
				for (int i = 0; i < id_count; i++) {
					int index;
					eParamIdx src_param = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out index);
					IParamValue src_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_param, context.m_OnOffl);
					value[i] = src_value.GetValueString();
				}
			}

			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
			context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
			context.m_GUI.Prompt(String.Format(prompt, value));
			context.m_GUI.EditValue(localvar);
			context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
			context.m_GUI.WaitDialogButton1();
			localvar = context.m_GUI.GetEditedValue(localvar);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			return 0;
		}
		private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref ushort localvar) {
			object[] value = new object[0];
			if (id_count > 0) {
				value = new object[id_count];
				for (int i = 0; i < id_count; i++) {
					int index;
					eParamIdx src_param = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out index);
					IParamValue src_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_param, context.m_OnOffl);
					value[i] = src_value.GetValueString();
				}
			}

			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
			context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
			context.m_GUI.Prompt(String.Format(prompt, value));
			context.m_GUI.EditValue(localvar);
			context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
			context.m_GUI.WaitDialogButton1();
			localvar = context.m_GUI.GetEditedValue(localvar);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			return 0;
		}
		private static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref short localvar) {
			object[] value = new object[0];
			if (id_count > 0) {
				value = new object[id_count];
				for (int i = 0; i < id_count; i++) {
					int index;
					eParamIdx src_param = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out index);
					IParamValue src_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_param, context.m_OnOffl);
					value[i] = src_value.GetValueString();
				}
			}

			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
			context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
			context.m_GUI.Prompt(String.Format(prompt, value));
			context.m_GUI.EditValue(localvar);
			context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
			context.m_GUI.WaitDialogButton1();
			localvar = context.m_GUI.GetEditedValue(localvar);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			return 0;
		}
		private static void fail_on_all_comm_errors(CDDMethodContext context) {
			context.m_FailOnAllCommErrors = true;
		}
		private static void fail_on_all_response_codes(CDDMethodContext context) {
			context.m_FailOnAllResponseCodes = true;
		}
		private static int fail_on_comm_error(CDDMethodContext context, uint error) {
			context.m_FailOnCommErrors = error;
			return 0;
		}
		private static int fail_on_response_code(CDDMethodContext context, uint code) {
			context.m_FailOnResponseCode = code;
			return 0;
		}
		/// <summary>
		/// Shows the formatted prompt with an information icon and a single button, and blocks
		/// until the button is pressed. It then hides the dialog and sets the status back to
		/// running. It always returns 0, so a caller's rcode is success after any acknowledgement.
		/// </summary>
		private static int get_acknowledgement(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count) {
			object[] value = new object[0];
			if (id_count > 0) {
				value = new object[id_count];
				for (int i = 0; i < id_count; i++) {
					int index;
					eParamIdx src_param = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out index);
					IParamValue src_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_param, context.m_OnOffl);
					value[i] = src_value.GetValueString();
				}
			}
			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
			context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Information);
			context.m_GUI.Prompt(String.Format(prompt, value));
			context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);
			context.m_GUI.WaitDialogButton1();
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
			return 0;
		}
		/// <summary>
		/// Converts a zero-terminated code page 1252 buffer to a string first; display_comm_error
		/// calls this with no parameters to format.
		/// </summary>
		private static int get_acknowledgement(CDDMethodContext context, sbyte[] prompt, uint[] ids, uint[] indices, int id_count) {
			return get_acknowledgement(context, __ddc__ToString(prompt), ids, indices, id_count);
		}
		private static uint get_comm_error(CDDMethodContext context) {
			return context.m_LastCommErrorOfBuiltinMethod;
		}
		/// <summary>
		/// Fills _string with the text for error. An unknown code gives BLTIN_BAD_ID with an empty,
		/// terminated buffer. A text longer than the buffer allows gives BLTIN_BUFFER_TOO_SMALL,
		/// which replaces any earlier code.
		/// </summary>
		private static int get_comm_error_string(CDDMethodContext context, uint error, sbyte[] _string, int maxlen) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;
			string msg = mapErrorCode2Text(error);
			if (msg == "") {
				result = eBIRC.BLTIN_BAD_ID;
			}
			if (!__ddc__ToCharArray(msg, _string, maxlen)) {
				result = eBIRC.BLTIN_BUFFER_TOO_SMALL;
			}
			return (int)result;
		}
		/// <summary>
		/// The builtins without an id argument act on m_currItemId and m_currMemberId. Only the
		/// six-argument context constructor sets those, so with the four-argument constructor used
		/// by every method here they stay 0.
		/// </summary>
		private static int get_date(CDDMethodContext context, sbyte[] data, ref int size) {
			return get_date_value(context, context.m_currItemId, context.m_currMemberId, data, ref size);
		}
		/// <summary>
		/// Copies the raw bytes of a date or time parameter into data. The buffer must hold at
		/// least 8 entries, and a value longer than 8 bytes trips CDeviceDriver.Assert. Any other
		/// parameter type returns BLTIN_BAD_ITEM_TYPE and leaves data untouched.
		/// </summary>
		private static int get_date_value(CDDMethodContext context, uint id, uint member_id, sbyte[] data, ref int size) {
			eBIRC result;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			if (value is CParamValueDate
				|| value is CParamValueDateTime
				|| value is CParamValueDuration
				|| value is CParamValueTime
				|| value is CParamValueTimeValue) {
				result = eBIRC.BLTIN_SUCCESS;
				byte[] value_bytes = value.GetValueBytes();
				CDeviceDriver.Assert((value_bytes.Length <= 8), "Date-Type is too big", log);
				if (data.Length < 8) {
					result = eBIRC.BLTIN_BUFFER_TOO_SMALL;
				} else {
					for (int i = 0; i < value_bytes.Length; i++)
						data[i] = (sbyte)value_bytes[i];
				}
			} else {
				result = eBIRC.BLTIN_BAD_ITEM_TYPE;
			}
			return (int)result;
		}
		private static int get_dds_error(CDDMethodContext context, sbyte[] _string, int maxlen) {
			if (_string != null)
				_string[0] = 0;
			return (int)eBIRC.BLTIN_SUCCESS;
		}
		private static int get_double(CDDMethodContext context, ref double value) {
			return get_double_value(context, context.m_currItemId, context.m_currMemberId, ref value);
		}
		/// <summary>
		/// Accepts only 8-byte real parameters. A 4-byte real or any other type gives
		/// BLTIN_BAD_ITEM_TYPE and sets value to 1.0, so callers must check the return code before
		/// using value.
		/// </summary>
		private static int get_double_value(CDDMethodContext context, uint id, uint member_id, ref double value) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			IParamValue source_item = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			if (source_item is CAttrValueReal8) {
				result = eBIRC.BLTIN_SUCCESS;
				value = (source_item as CAttrValueReal8).GetValue();
			} else {
				result = eBIRC.BLTIN_BAD_ITEM_TYPE;
				value = 1.0;
			}
			return (int)result;
		}
		private static int get_float(CDDMethodContext context, ref float value) {
			return get_float_value(context, context.m_currItemId, context.m_currMemberId, ref value);
		}
		/// <summary>
		/// Counterpart for 4-byte reals. An 8-byte real is rejected here and value becomes 1.0F.
		/// </summary>
		private static int get_float_value(CDDMethodContext context, uint id, uint member_id, ref float value) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			IParamValue source_item = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			if (source_item is CAttrValueReal4) {
				result = eBIRC.BLTIN_SUCCESS;
				value = (source_item as CAttrValueReal4).GetValue();
			} else {
				result = eBIRC.BLTIN_BAD_ITEM_TYPE;
				value = 1.0F;
			}
			return (int)result;
		}
		private static int get_unsigned(CDDMethodContext context, ref uint value) {
			return get_unsigned_value(context, context.m_currItemId, context.m_currMemberId, ref value);
		}
		/// <summary>
		/// Accepts the four unsigned integer value classes and converts the boxed value with
		/// Convert.ToUInt32. Any other type yields BLTIN_BAD_ITEM_TYPE and a value of 1. The
		/// methods above check the return code before trusting the value.
		/// </summary>
		private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref uint value) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			IParamValue source_item = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			if ((source_item is CAttrValueUnsignedInteger1)
				|| (source_item is CAttrValueUnsignedInteger2)
				|| (source_item is CAttrValueUnsignedInteger3)
				|| (source_item is CAttrValueUnsignedInteger4)
				) {
				result = eBIRC.BLTIN_SUCCESS;
				value = System.Convert.ToUInt32(source_item.GetValueAnyType());
			} else {
				result = eBIRC.BLTIN_BAD_ITEM_TYPE;
				value = 1;
			}
			return (int)result;
		}
		/// <summary>
		/// The narrowing overloads that follow mask off the upper bits. For example, a 16-bit value
		/// 0x1234 read into a byte becomes 0x34.
		/// </summary>
		private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref int value) {
			uint value_uint = 0;
			int result = get_unsigned_value(context, id, member_id, ref value_uint);
			value = (int)value_uint;
			return result;
		}
		private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref sbyte value) {
			uint value_uint = 0;
			int result = get_unsigned_value(context, id, member_id, ref value_uint);
			value = (sbyte)(value_uint & 0xFF);
			return result;
		}
		private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref byte value) {
			uint value_uint = 0;
			int result = get_unsigned_value(context, id, member_id, ref value_uint);
			value = (byte)(value_uint & 0xFF);
			return result;
		}
		private static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref ushort value) {
			uint value_uint = 0;
			int result = get_unsigned_value(context, id, member_id, ref value_uint);
			value = (ushort)(value_uint & 0xFFFF);
			return result;
		}
		private static uint get_resolve_status(CDDMethodContext context) {
			return context.m_lastResolveStatus;
		}
		/// <summary>
		/// Returns the last response code and its item and member as stored in the context; each
		/// starts at 0.
		/// </summary>
		private static int get_response_code(CDDMethodContext context, ref uint resp_code, ref uint err_id, ref uint err_member_id) {
			resp_code = context.m_LastResponseCode;
			err_id = context.m_LastResponseCodeItemId;
			err_member_id = context.m_LastResponseCodeMemberId;
			return (int)eBIRC.BLTIN_SUCCESS;
		}
		private static int get_response_code_string(CDDMethodContext context, uint id, uint member_id, uint code, sbyte[] _string, int maxlen) {
			__ddc__ToCharArray("get_response_code() not supported", _string, maxlen);
			return (int)eBIRC.BLTIN_NOT_IMPLEMENTED;
		}
		private static int get_signed(CDDMethodContext context, ref int value) {
			return get_signed_value(context, context.m_currItemId, context.m_currMemberId, ref value);
		}
		/// <summary>
		/// Signed counterpart: the four signed integer classes are converted with Convert.ToInt32,
		/// and any other type gives BLTIN_BAD_ITEM_TYPE and 1.
		/// </summary>
		private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref int value) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			IParamValue source_item = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			if (source_item is CAttrValueSignedInteger1
				|| source_item is CAttrValueSignedInteger2
				|| source_item is CAttrValueSignedInteger3
				|| source_item is CAttrValueSignedInteger4
				) {
				result = eBIRC.BLTIN_SUCCESS;
				value = System.Convert.ToInt32(source_item.GetValueAnyType());
			} else {
				result = eBIRC.BLTIN_BAD_ITEM_TYPE;
				value = 1;
			}
			return (int)result;
		}
		/// <summary>
		/// The short overload masks to 16 bits. For example, 70000 (0x11170) becomes 0x1170, which
		/// is 4464.
		/// </summary>
		private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref uint value) {
			int value_signed = 0;
			int result = get_signed_value(context, id, member_id, ref value_signed);
			value = (uint)value_signed;
			return result;
		}
		private static int get_signed_value(CDDMethodContext context, uint id, uint member_id, ref short value) {
			int value_short = 0;
			int result = get_signed_value(context, id, member_id, ref value_short);
			value = (short)(value_short & 0xFFFF);
			return result;
		}
		/// <summary>
		/// Turns a status value into its enumeration text. The parameter's top-level object id
		/// leads to its status attribute. If that attribute is not yet valid, the thread observes
		/// it and blocks on the context's event until the callback signals. The enumeration entry
		/// for status names a label attribute, whose string is copied into _string as code page
		/// 1252 bytes.
		/// </summary>
		private static int get_status_string(CDDMethodContext context, uint id, uint member_id, uint status, sbyte[] _string, int maxlen) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			short targid = context.m_AttributeComputation.DeviceInteraction.DevParameterGetTLOId(param);
			eAttributeIdx attribtueIndex = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(targid,
				(int)eLanguageTypes.language_PROFIBUS_STATUS);
			tAttributeFlags attrflags;
			tParamFlags paramflags;
			IAttributeValueBase atr_res = context.m_AttributeComputation.TriggerObserve(
												attribtueIndex,
												context.m_OnOffl,
												out attrflags,
												out paramflags);
			if ((attrflags & tAttributeFlags.IsValid) == 0) {
				tObserverCallBack del_callback;
				del_callback = new tObserverCallBack(
									((context.myCallBackMethod4GetStatusString)));
				((CProducerConsumer)(context.m_AttributeComputation)).StartObserve(
					/* AttributeIndex */												attribtueIndex,
					/* PouOnOffline */													context.m_OnOffl,
					/* ObserverCallBack */												del_callback
												);
				// Wait4GetStatusString has no timeout. The observe stays active until the callback
				// has set the event.
				context.Wait4GetStatusString();
				((CProducerConsumer)(context.m_AttributeComputation)).StopObserve(/* AttributeIndex */												attribtueIndex,
					/* PouOnOffline */													context.m_OnOffl,
					/* ObserverCallBack */												del_callback);
			}
			IAttributeValueBase atr_value = context.m_AttributeComputation.AttributeGetValue(attribtueIndex, context.m_OnOffl);
			if (atr_value is CAttrValueEnumList) {
				CAttrValueEnumList atr_value_enumlist = (CAttrValueEnumList)atr_value;
				int itemNo = atr_value_enumlist.GetItem_ItemNo(status);
				string msg = String.Empty;
				// An unmatched status (-1) leaves msg empty. The caller then gets an all-zero
				// buffer together with BLTIN_SUCCESS.
				if (itemNo != -1) {
					eAttributeIdx msgAttribtueIndex = (eAttributeIdx)atr_value_enumlist.GetItem_Label((ushort)itemNo);
					IAttributeValueBase attrVal = context.m_AttributeComputation.AttributeGetValue(msgAttribtueIndex, context.m_OnOffl);
					msg = (attrVal as CAttrValueStringId).GetValue();
				}
				// The whole buffer is cleared first, so the copy below leaves a terminator
				// whenever the text ends before the buffer does. A text that reaches the end of
				// the buffer leaves no zero in it.
				for (int i = 0; i < _string.Length; i++)
					_string[i] = 0;
				for (int i = 0; i < msg.Length && i < maxlen && i < _string.Length; i++) {
					char chr = msg[i];
					byte[] chrToByteArr = new byte[5];
					try {
						// If the 1252 encoding throws, UTF-7 is used for that character instead,
						// and only the first byte it produces is kept.
						Encoding.GetEncoding(1252).GetBytes(msg, i, 1, chrToByteArr, 0);
					} catch {
						Encoding.UTF7.GetBytes(msg, i, 1, chrToByteArr, 0);
					}
					_string[i] = (sbyte)chrToByteArr[0];
				}
				// bytes must be in ISO-8859-1 or ISO-8859-15 encoding for proper convertion
			} else {
				result = eBIRC.BLTIN_BAD_ITEM_TYPE;
				_string[0] = 0;
			}
			return (int)result;
		}
		private static int get_stddict_string(CDDMethodContext context, uint id, sbyte[] _string, int maxlen) {
			_string[0] = 0;
			CDeviceDriver.Fail("get_stddict_string() not implemented", log);
			return (int)eBIRC.BLTIN_NOT_IMPLEMENTED;
		}
		private static int get_string(CDDMethodContext context, sbyte[] _string, ref int len) {
			return get_string_value(context, context.m_currItemId, context.m_currMemberId, _string, ref len);
		}
		/// <summary>
		/// Copies at most len raw bytes of a string parameter and sets len to the number copied; no
		/// terminator is added. Example: a 20-byte value with len 8 copies 8 bytes and leaves len
		/// at 8.
		/// </summary>
		private static int get_string_value(CDDMethodContext context, uint id, uint member_id, sbyte[] _string, ref int len) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			IParamValue source_item = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			if (source_item is CParamValueString) {
				result = eBIRC.BLTIN_SUCCESS;
				byte[] value_bytes = (source_item as CParamValueString).GetValueBytes();
				int i;
				for (i = 0; i < value_bytes.Length && i < len; i++)
					_string[i] = (sbyte)value_bytes[i];
				len = i;
			} else {
				result = eBIRC.BLTIN_BAD_ITEM_TYPE;
				_string[0] = 0;
				len = 0;
			}
			return (int)result;
		}
		private int is_NaN(double dvalue) {
			return Double.IsNaN(dvalue) ? 1 : 0;
		}
		private int is_NaN(float value) {
			return Single.IsNaN(value) ? 1 : 0;
		}
		/// <summary>
		/// Shows prompt as an SDK error message and throws. The method's catch block then marks the
		/// context as aborting, so the registered abort methods run.
		/// </summary>
		private static void method_abort(CDDMethodContext context, string prompt) {
			context.m_AttributeComputation.SDKModule.ErrorMessage(prompt);
			throw new Exception("METHOD_ABORT");
		}
		private static int put_date(CDDMethodContext context, sbyte[] data, int size) {
			return put_date_value(context, context.m_currItemId, context.m_currMemberId, data, size);
		}
		/// <summary>
		/// The target's old bytes are backed up before the type check, so even a rejected call
		/// leaves a backup entry. For date-like types it copies size bytes and succeeds only if
		/// SetValueBytes consumed exactly size bytes; otherwise it reports BLTIN_BUFFER_TOO_SMALL.
		/// </summary>
		private static int put_date_value(CDDMethodContext context, uint id, uint member_id, sbyte[] data, int size) {
			eBIRC result = eBIRC.BLTIN_VALUE_NOT_SET;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			AppendToBackup(context, id, member_id, value.GetValueBytes());
			if (value is CParamValueDate
				|| value is CParamValueDateTime
				|| value is CParamValueDuration
				|| value is CParamValueTime
				|| value is CParamValueTimeValue) {
				byte[] src_bytes = new byte[size];
				int i;
				for (i = 0; i < size; i++) src_bytes[i] = (byte)data[i];
				int offset = 0;
				value.SetValueBytes(src_bytes, ref offset);
				if (offset == size)
					result = eBIRC.BLTIN_SUCCESS;
				else
					result = eBIRC.BLTIN_BUFFER_TOO_SMALL;
			} else {
				result = eBIRC.BLTIN_WRONG_DATA_TYPE;
			}
			return (int)result;
		}
		private static int put_double(CDDMethodContext context, double value) {
			return put_double_value(context, context.m_currItemId, context.m_currMemberId, value);
		}
		/// <summary>
		/// Writes into a 4-byte real, converted with Convert.ToSingle, or into an 8-byte real. Any
		/// other type keeps the initial BLTIN_VALUE_NOT_SET but is still backed up. put_float_value
		/// behaves the same way.
		/// </summary>
		private static int put_double_value(CDDMethodContext context, uint id, uint member_id, double value) {
			eBIRC result = eBIRC.BLTIN_VALUE_NOT_SET;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			IParamValue target_item = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			AppendToBackup(context, id, member_id, target_item.GetValueBytes());
			if (target_item is CAttrValueReal4) {
				result = eBIRC.BLTIN_SUCCESS;
				(target_item as CAttrValueReal4).value = System.Convert.ToSingle(value);
			} else if (target_item is CAttrValueReal8) {
				result = eBIRC.BLTIN_SUCCESS;
				(target_item as CAttrValueReal8).value = value;
			}
			return (int)result;
		}
		private static int put_float(CDDMethodContext context, double value) {
			return put_float_value(context, context.m_currItemId, context.m_currMemberId, value);
		}
		private static int put_float_value(CDDMethodContext context, uint id, uint member_id, double value) {
			eBIRC result = eBIRC.BLTIN_VALUE_NOT_SET;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			IParamValue target_item = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			AppendToBackup(context, id, member_id, target_item.GetValueBytes());
			if (target_item is CAttrValueReal4) {
				result = eBIRC.BLTIN_SUCCESS;
				(target_item as CAttrValueReal4).value = System.Convert.ToSingle(value);
			} else if (target_item is CAttrValueReal8) {
				result = eBIRC.BLTIN_SUCCESS;
				(target_item as CAttrValueReal8).value = value;
			}
			return (int)result;
		}
		private static int put_signed(CDDMethodContext context, int value) {
			return put_signed_value(context, context.m_currItemId, context.m_currMemberId, value);
		}
		/// <summary>
		/// Each signed class takes the value through a checked Convert call. An int out of range
		/// for a one- or two-byte parameter throws OverflowException, which aborts the calling
		/// method. Any other type gives BLTIN_WRONG_DATA_TYPE.
		/// </summary>
		private static int put_signed_value(CDDMethodContext context, uint id, uint member_id, int value) {
			eBIRC result = eBIRC.BLTIN_VALUE_NOT_SET;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			IParamValue target_item = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			AppendToBackup(context, id, member_id, target_item.GetValueBytes());
			if (target_item is CAttrValueSignedInteger1) {
				result = eBIRC.BLTIN_SUCCESS;
				(target_item as CAttrValueSignedInteger1).value = System.Convert.ToSByte(value);
			} else if (target_item is CAttrValueSignedInteger2) {
				result = eBIRC.BLTIN_SUCCESS;
				(target_item as CAttrValueSignedInteger2).value = System.Convert.ToInt16(value);
			} else if (target_item is CAttrValueSignedInteger3) {
				result = eBIRC.BLTIN_SUCCESS;
				(target_item as CAttrValueSignedInteger3).value = System.Convert.ToInt32(value);
			} else if (target_item is CAttrValueSignedInteger4) {
				result = eBIRC.BLTIN_SUCCESS;
				(target_item as CAttrValueSignedInteger4).value = System.Convert.ToInt32(value);
			} else {
				result = eBIRC.BLTIN_WRONG_DATA_TYPE;
			}
			return (int)result;
		}
		private static int put_string(CDDMethodContext context, sbyte[] _string, int len) {
			return put_string_value(context, context.m_currItemId, context.m_currMemberId, _string, len);
		}
		/// <summary>
		/// Decodes the buffer as code page 1252, stopping at the first zero or the array end, and
		/// assigns the result to a string parameter. Any other type gives BLTIN_WRONG_DATA_TYPE.
		/// </summary>
		private static int put_string_value(CDDMethodContext context, uint id, uint member_id, sbyte[] _string, int len) {
			eBIRC result = eBIRC.BLTIN_VALUE_NOT_SET;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			IParamValue target_item = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			AppendToBackup(context, id, member_id, target_item.GetValueBytes());
			if (target_item is CParamValueString) {
				result = eBIRC.BLTIN_SUCCESS;
				string value_string = __ddc__ToString(_string);
				(target_item as CParamValueString).AssignString(value_string);
				// bytes must be in ISO-8859-1 or ISO-8859-15 encoding for proper convertion
			} else {
				result = eBIRC.BLTIN_WRONG_DATA_TYPE;
			}
			return (int)result;
		}
		private static int put_unsigned(CDDMethodContext context, uint value) {
			return put_unsigned_value(context, context.m_currItemId, context.m_currMemberId, value);
		}
		/// <summary>
		/// Convert.ToByte and Convert.ToUInt16 throw for values too large for one- or two-byte
		/// parameters; for example, 300 into a one-byte mode aborts the method. A target that is
		/// not unsigned keeps BLTIN_VALUE_NOT_SET and is still backed up.
		/// </summary>
		private static int put_unsigned_value(CDDMethodContext context, uint id, uint member_id, uint value) {
			eBIRC result = eBIRC.BLTIN_VALUE_NOT_SET;
			int index;
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out index);
			IParamValue target_item = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			AppendToBackup(context, id, member_id, target_item.GetValueBytes());
			if (target_item is CAttrValueUnsignedInteger1) {
				result = eBIRC.BLTIN_SUCCESS;
				(target_item as CAttrValueUnsignedInteger1).value = System.Convert.ToByte(value);
			} else if (target_item is CAttrValueUnsignedInteger2) {
				result = eBIRC.BLTIN_SUCCESS;
				(target_item as CAttrValueUnsignedInteger2).value = System.Convert.ToUInt16(value);
			} else if (target_item is CAttrValueUnsignedInteger3) {
				result = eBIRC.BLTIN_SUCCESS;
				(target_item as CAttrValueUnsignedInteger3).value = System.Convert.ToUInt32(value);
			} else if (target_item is CAttrValueUnsignedInteger4) {
				result = eBIRC.BLTIN_SUCCESS;
				(target_item as CAttrValueUnsignedInteger4).value = System.Convert.ToUInt32(value);
			}
			return (int)result;
		}

		/// <summary>
		/// Empty observer callback. read_value only needs the observe to be active and polls the
		/// parameter itself.
		/// </summary>
		private static void myCallBackMethod(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int Attr, eOnOfflineIdx Status) {
			/* do nothing */
		}
		/// <summary>
		/// Offline, this does nothing and reports success. Online, it drops the cached value and
		/// starts an observe to force a fresh read from the device. It then waits until the read
		/// timestamp changes or a new communication error is flagged.
		/// </summary>
		private static int read_value(CDDMethodContext context, uint id, uint member_id) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;

			if (context.m_OnOffl == eOnOfflineIdx.Online) {
				int index;
				eParamIdx param = mapItemXMember2Param(
									id,
									member_id,
									out index);
				eAttributeIdx attribtueIndex = CAttributeIdx.ParamIdx2ValueAttrIdx(param);
				tObserverCallBack del_callback;
				del_callback = new tObserverCallBack(
										((myCallBackMethod)));
				// The read timestamp taken before the cache is dropped is the baseline: any later
				// change means a new read has finished.
				DateTime ts = context.m_AttributeComputation.DeviceInteraction.DevParameterGetReadTimeStamp(param);
				tParamFlags flags = context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(param);
				// This is recorded before Destroy, so that a communication error already flagged
				// does not end the wait loop early.
				bool commErrorBefore = ((flags & tParamFlags.is_CommErrorOccured) != 0);
				context.m_AttributeComputation.DeviceInteraction.Destroy(param, context.m_OnOffl);
				((CProducerConsumer)(context.m_AttributeComputation)).StartObserve(
					/* AttributeIndex */												attribtueIndex,
					/* PouOnOffline */													context.m_OnOffl,
					/* ObserverCallBack */												del_callback
												);
				int waittime = 0;
				// The loop has no upper bound. It ends only on a new timestamp or on a comm error
				// raised during the wait, and polls every 100 ms.
				while (true) {
					DateTime new_ts = context.m_AttributeComputation.DeviceInteraction.DevParameterGetReadTimeStamp(param);
					flags = context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(param);
					bool commErrorNow = ((flags & tParamFlags.is_CommErrorOccured) != 0);

					if (new_ts != ts) {
						break;
					}
					// waittime grows in steps of 100, so this log line fires at 0 and then once
					// for every 60 seconds of waiting.
					if (waittime % 60000 == 0)
						log.Info("Wait " + waittime.ToString() + " for Transaction in function read_value()");
					if (commErrorNow && !commErrorBefore) {
						break;
					}
					Thread.Sleep(100);
					waittime += 100;
				}
				((CProducerConsumer)(context.m_AttributeComputation)).StopObserve(/* AttributeIndex */												attribtueIndex,
					/* PouOnOffline */													context.m_OnOffl,
					/* ObserverCallBack */												del_callback);
				// The three checks run in order, and later ones override earlier ones. A comm
				// error gives BLTIN_FAIL_COMM_ERROR. An out-of-range flag after more than 5
				// seconds of waiting gives BLTIN_CANNOT_READ_VARIABLE. An is_from_device flag
				// turns either of them back into success.
				if ((flags & tParamFlags.is_CommErrorOccured) != 0)
					result = eBIRC.BLTIN_FAIL_COMM_ERROR;
				if ((flags & tParamFlags.is_online_out_of_range) != 0 && waittime > 5000)
					result = eBIRC.BLTIN_CANNOT_READ_VARIABLE;
				if ((flags & tParamFlags.is_from_device) != 0)
					result = eBIRC.BLTIN_SUCCESS;
			}

			return (int)result;
		}
		/// <summary>
		/// Sends every backed-up parameter and keeps the first failing code. It loops over a clone
		/// because online send_value removes entries from m_ParamBackup. The list is cleared
		/// afterwards, which also empties it offline, where send_value keeps the entries.
		/// </summary>
		private static int send_all_values(CDDMethodContext context) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;
			System.Collections.ArrayList backup_params = context.m_ParamBackup.Clone() as System.Collections.ArrayList;
			for (int i = 0; i < backup_params.Count; i++) {
				CParamBackup b = ((CParamBackup)backup_params[i]);
				eBIRC rslt = (eBIRC)send_value(context, b.itemId, b.memberId);
				if ((int)result == (int)eBIRC.BLTIN_SUCCESS && (int)rslt != (int)eBIRC.BLTIN_SUCCESS)
					result = rslt;
			}
			context.m_ParamBackup.Clear();
			return (int)result;
		}
		private static void send_on_exit(CDDMethodContext context) {
			context.m_MethodExitActionKind = CDDMethod.eMethodExitActionKind.SendOnExit;
		}
		/// <summary>
		/// Writes the current cached value through SetValue. Online it then blocks, without a
		/// timeout, until the parameter is flagged as written or as having a comm error, and
		/// removes its backup entry whatever the outcome. Offline it returns success at once and
		/// the backup entry stays.
		/// </summary>
		private static int send_value(CDDMethodContext context, uint id, uint member_id) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;

			int index;
			eParamIdx param = mapItemXMember2Param(
									id,
									member_id,
									out index);
			object value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl).GetValueAnyType();
			context.m_AttributeComputation.DeviceInteraction.SetValue(param, context.m_OnOffl, value);

			if (context.m_OnOffl == eOnOfflineIdx.Online) {
				while (true) {
					tParamFlags flags = context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(param);
					if (((flags & tParamFlags.is_written_to_device) != 0)) {
						result = eBIRC.BLTIN_SUCCESS;
						break;
					}
					if (((flags & tParamFlags.is_CommErrorOccured) != 0)) {
						result = eBIRC.BLTIN_FAIL_COMM_ERROR;
						break;
					}
					Thread.Sleep(100);
				}
				RemoveFromBackup(context, id, member_id);
			}
			return (int)result;
		}
		/// <summary>
		/// Removes the first occurrence of method_id. An id that was never registered gives
		/// BLTIN_BAD_METHOD_ID.
		/// </summary>
		private static int remove_abort_method(CDDMethodContext context, uint method_id) {
			eBIRC result = eBIRC.BLTIN_SUCCESS;
			if (context.m_AbortMethods.Contains(method_id))
				context.m_AbortMethods.Remove(method_id);
			else
				result = eBIRC.BLTIN_BAD_METHOD_ID;
			return (int)result;
		}
		private static void remove_all_abort_methods(CDDMethodContext context) {
			context.m_AbortMethods.Clear();
		}
		private static uint resolve_array_ref(CDDMethodContext context, uint id, uint member_id) {
			CDeviceDriver.Fail("resolve_array_ref() not implemented", log);
			int targid; // in .DLL array_index as parameter!!!
			eParamIdx param = mapItemXMember2Param(
								id,
								member_id,
								out targid);
			IParamValue var_prim_mbr = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param, context.m_OnOffl);
			CAttrValueMembers target_item = (var_prim_mbr as CAttrValueMembers);
			eAttributeIdx attrIdx = (eAttributeIdx)target_item.GetItem_Reference((ushort)targid);
			return (uint)eBIRC.BLTIN_NOT_IMPLEMENTED;
		}
		private static void retry_on_all_comm_errors(CDDMethodContext context) {
			// nothing to do
		}
		private static void save_on_exit(CDDMethodContext context) {
			context.m_MethodExitActionKind = CDDMethod.eMethodExitActionKind.SaveOnExit;
		}
		/// <summary>
		/// Shows the prompt with a question icon and the options string, such as "Yes;No". It
		/// blocks until the dialog button is pressed, stores the GUI's selected choice in
		/// selection, and always returns 0.
		/// </summary>
		private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref int selection) {
			object[] value = new object[0];
			if (id_count > 0) {
				value = new object[id_count];
				for (int i = 0; i < id_count; i++) {
					int index;
					eParamIdx src_param = mapItemXMember2Param(ids[i], (indices != null ? indices[i] : 0), out index);
					IParamValue src_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(src_param, context.m_OnOffl);
					value[i] = src_value.GetValueString();
				}
			}

			context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
			context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
			context.m_GUI.Prompt(String.Format(prompt, value));
			context.m_GUI.PresentChoices(options);
			context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Choices | CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);
			context.m_GUI.WaitDialogButton1();
			selection = context.m_GUI.GetSelectedChoice();
			context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
			return 0;
		}
		/// <summary>
		/// The narrowed variants store the choice only if it fits the target type; otherwise
		/// selection keeps its previous value. Example: a choice of 300 leaves a byte selection
		/// unchanged.
		/// </summary>
		private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref byte selection) {
			int result = 0;
			int rc = select_from_menu(context, prompt, ids, indices, id_count, options, ref result);
			if (result >= 0x00 && result <= 0xFF)
				selection = System.Convert.ToByte(result);
			return rc;
		}
		private static int select_from_menu(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string options, ref ushort selection) {
			int result = 0;
			int rc = select_from_menu(context, prompt, ids, indices, id_count, options, ref result);
			if (result >= 0x0000 && result <= 0xFFFF)
				selection = System.Convert.ToUInt16(result);
			return rc;
		}

		/// <summary>
		/// A fixed identity value that the ident check compares with the device's item 272; the two
		/// functions below serve items 273 and 274 the same way.
		/// </summary>
		private static uint __DDC__DD_MANUFAC_ID(CDDMethodContext context) {
			return 4607059;
		}
		private static ushort __DDC__DD_DEV_TYPE(CDDMethodContext context) {
			return 0x203;
		}
		private static byte __DDC__DD_DEV_REV(CDDMethodContext context) {
			return 0x1;
		}
		/// <summary>
		/// Passes the message to the SDK module's error display. The sbyte overload first decodes a
		/// zero-terminated code page 1252 buffer.
		/// </summary>
		private static void __DDC__FDTErrorMessage(CDDMethodContext context, string message) {
			context.m_AttributeComputation.SDKModule.ErrorMessage(message);
		}
		private static void __DDC__FDTErrorMessage(CDDMethodContext context, sbyte[] message) {
			__DDC__FDTErrorMessage(context, __ddc__ToString(message));
		}
		#endregion ====================StaticHelpFunctions====================

		#region ====================CDDMethodContext====================
		/// <summary>
		/// The exit actions TerminateMethod applies when a method ends without aborting. Default is
		/// another name for DiscardOnExit, which every context starts with.
		/// </summary>
		internal enum eMethodExitActionKind {
			DiscardOnExit,
			SendOnExit,
			SaveOnExit,
			Default = DiscardOnExit
		}

		/// <summary>
		/// The state of one method run. It holds the attribute computation worked on, the
		/// online/offline selector, the GUI, the backup list of first-written values, the
		/// registered abort methods, the exit action, and the flags set by the abort_on and fail_on
		/// builtins. Each method body creates one context at its start and finishes it with
		/// TerminateMethod.
		/// </summary>
		private class CDDMethodContext {
			internal DeviceDriver.AttributeComputation.CAttributeComputation m_AttributeComputation;
			internal DeviceDriver.Types.eAttributeIdx m_Attribute;
			internal string m_MethodName;
			internal eOnOfflineIdx m_OnOffl;
			internal IMethodGUI m_GUI;
			private readonly bool m_accessToGUIAllowed;
			internal uint m_LastCommErrorOfBuiltinMethod = 0;
			internal bool m_AbortOnAllCommErrors = false;
			internal uint m_AbortOnCommErrors = 0;
			internal bool m_AbortOnAllResponseCodes = false;
			internal uint m_AbortOnResponseCode = 0;
			internal bool m_FailOnAllCommErrors = false;
			internal uint m_FailOnCommErrors = 0;
			internal bool m_FailOnAllResponseCodes = false;
			internal uint m_FailOnResponseCode = 0;
			/// <summary>
			/// Boxed uint method ids, kept in registration order.
			/// </summary>
			internal System.Collections.ArrayList m_AbortMethods = new System.Collections.ArrayList();
			/// <summary>
			/// CParamBackup entries, at most one per item and member pair.
			/// </summary>
			internal System.Collections.ArrayList m_ParamBackup = new System.Collections.ArrayList();
			internal bool m_Aborting = false;
			internal bool m_IsAbortMethod = false;
			/// <summary>
			/// A static hand-off flag. TerminateMethod sets it just before starting an abort
			/// method, and the next context constructed copies it into m_IsAbortMethod and clears
			/// it. It is shared by all contexts on all threads.
			/// </summary>
			internal static bool m_Initial4IsAbortMethod = false;
			internal CDDMethod.eMethodExitActionKind m_MethodExitActionKind = CDDMethod.eMethodExitActionKind.DiscardOnExit;
			internal uint m_currItemId = 0;
			internal uint m_currMemberId = 0;
			internal uint m_LastResponseCode = 0;
			internal uint m_LastResponseCodeItemId = 0;
			internal uint m_LastResponseCodeMemberId = 0;
			internal uint m_lastResolveStatus = 0;
			private AutoResetEvent _eventGetStatusString = new AutoResetEvent(false);
			/// <summary>
			/// Every public constructor chains here, so each new context consumes the hand-off flag
			/// exactly once.
			/// </summary>
			private CDDMethodContext() {
				this.m_IsAbortMethod = m_Initial4IsAbortMethod;
				m_Initial4IsAbortMethod = false;
			}
			internal CDDMethodContext(CProducerConsumer AttributeComputation, eAttributeIdx attr, eOnOfflineIdx OnOffl, string MethodName)
				: this() {
				this.m_AttributeComputation = AttributeComputation;
				this.m_MethodName = MethodName;
				this.m_Attribute = attr;
				this.m_OnOffl = OnOffl;
				// GUI access is decided per thread. Threads without it get a CMethodGUIDummy
				// instead of a CMethodGUI, and the dialog builtins call that object in the same
				// way.
				this.m_accessToGUIAllowed = CDDMethodThread.isGUIAccessAllowedForThread();

				if (this.m_accessToGUIAllowed) {
					this.m_GUI = new CMethodGUI(AttributeComputation);
					this.m_GUI.MethodName(this.m_MethodName);
					this.m_GUI.MethodAccesMode(this.m_OnOffl);
					this.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
				} else
					this.m_GUI = new CMethodGUIDummy();
			}
			/// <summary>
			/// This variant also sets the current item and member that get_float, put_unsigned and
			/// the other builtins without an id argument use.
			/// </summary>
			internal CDDMethodContext(CProducerConsumer AttributeComputation, eAttributeIdx attr, eOnOfflineIdx OnOffl, uint currItemId, uint currMemberId, string MethodName)
				: this(AttributeComputation, attr, OnOffl, MethodName) {
				this.m_currItemId = currItemId;
				this.m_currMemberId = currMemberId;
			}
			#region [terminate]
			/// <summary>
			/// Finishes a run. Without an abort, SendOnExit sends the backup, SaveOnExit calls
			/// ValueUpdate for each backed-up parameter and clears the list, and DiscardOnExit
			/// restores the backed-up bytes. After an abort it runs the registered abort methods in
			/// order, and an exception from one of them silently ends that loop. A context that is
			/// itself an abort method throws ABORT_ABORTSEQUENCE instead.
			/// </summary>
			public void TerminateMethod() {
				if (!m_Aborting) {
					switch (m_MethodExitActionKind) {
						case CDDMethod.eMethodExitActionKind.SendOnExit :
							CDDMethod.send_all_values(this);
							break;
						case CDDMethod.eMethodExitActionKind.SaveOnExit :
							foreach (CDDMethod.CParamBackup b in this.m_ParamBackup) {
								int cdVariableIndex;
								eParamIdx param = CDDMethod.mapItemXMember2Param(b.itemId,
									b.memberId, out cdVariableIndex);
								m_AttributeComputation.DeviceInteraction.m_AttributeComputation.ValueUpdate(param, m_OnOffl);
							}
							m_ParamBackup.Clear();
							break;
						case CDDMethod.eMethodExitActionKind.DiscardOnExit :
							CDDMethod.ResetToBackup(this);
							break;
					}
				} else {
					m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.aborting);
					if (!m_IsAbortMethod) {
						try {
							for (int i = 0; i < m_AbortMethods.Count; i++) {
								uint methodIndex = (uint)m_AbortMethods[i];
								eAttributeIdx attribtueIndex = AttributeIdTable.CAttributeIdTable.GetTLOAttributeId((short)methodIndex,
									(int)eLanguageTypes.language_DD_METHOD); // 2:=DD-Method
								// Set before each call so that the context created inside that
								// abort method has m_IsAbortMethod true. An abort inside it then
								// stops the chain instead of starting abort methods again.
								CDDMethodContext.m_Initial4IsAbortMethod = true;
								this.m_AttributeComputation.AttributeExecuteMethod(attribtueIndex, m_OnOffl, m_accessToGUIAllowed, null);
							}
						} catch {
						}
					} else {
						// TerminateMethod is called from the method's finally block, so this
						// exception escapes from there. It replaces the method's own "Method
						// Aborted" throw and skips the GUI reset below.
						throw new SystemException("ABORT_ABORTSEQUENCE");
					}
				}
				// Reached on both paths unless the abort sequence threw. A dummy GUI only gets the
				// status, while the real one is also cleared and terminated.
				m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.finished);
				if (this.m_accessToGUIAllowed) {
					this.m_GUI.MethodName("");
					this.m_GUI.EditVar("");
					this.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
					this.m_GUI.ButtonBarAbort(CMethodGUIBase.eButtonStatus.Display);
					this.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
					this.m_GUI.Terminate();
				}
			}
			#endregion [terminate]
			#region [Status String Support]
			/// <summary>
			/// Blocks without a timeout until myCallBackMethod4GetStatusString sets the event.
			/// Because it is an AutoResetEvent, one Set releases one wait.
			/// </summary>
			internal void Wait4GetStatusString() {
				_eventGetStatusString.WaitOne();
			}
			internal void myCallBackMethod4GetStatusString(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int Attr, eOnOfflineIdx Status) {
				if ((attrflags & tAttributeFlags.IsValid) == 0)
					_eventGetStatusString.Set();
			}
			#endregion
		}

		/// <summary>
		/// Builtin return codes: 0 is success, and the failure codes run from 1801 to 1818.
		/// display_builtin_error has a text for every failure code except BLTIN_BAD_POINTER.
		/// </summary>
		private enum eBIRC {
			BLTIN_SUCCESS = 0,
			BLTIN_NO_MEMORY = 1801,
			BLTIN_VAR_NOT_FOUND = 1802,
			BLTIN_BAD_ID = 1803,
			BLTIN_NO_DATA_TO_SEND = 1804,
			BLTIN_WRONG_DATA_TYPE = 1805,
			BLTIN_NO_RESP_CODES = 1806,
			BLTIN_BAD_METHOD_ID = 1807,
			BLTIN_BUFFER_TOO_SMALL = 1808,
			BLTIN_CANNOT_READ_VARIABLE = 1809,
			BLTIN_INVALID_PROMPT = 1810,
			BLTIN_NO_LANGUAGE_STRING = 1811,
			BLTIN_DDS_ERROR = 1812,
			BLTIN_FAIL_RESPONSE_CODE = 1813,
			BLTIN_FAIL_COMM_ERROR = 1814,
			BLTIN_NOT_IMPLEMENTED = 1815,
			BLTIN_BAD_ITEM_TYPE = 1816,
			BLTIN_VALUE_NOT_SET = 1817,
			BLTIN_BAD_POINTER = 1818,
		}
		#endregion ====================CDDMethodContext====================

	}
}
