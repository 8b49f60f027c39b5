/ Error table of the pages (AlarmTemplate.readErrorText): one error per line, tab-separated.
/ Columns: error number, status byte, bit, text key (ValveSightLanguage.xml), configurable (1 = its
/ mask can be set on the alarm configuration page), blink code (LED: below 27 green, below 54
/ yellow, else red), long description, solution. Error number = 8 x status byte + bit.
/ Lines that start with a slash are comments.
0	0	0	ERROR_INITIALIZING_MODE	0	1	The positioner is initializing after power up.	Wait until initialization ends.
1	0	1	ERROR_FACTORY_RESET_STATE	0	2	The positioner was reset to its factory settings.	Configure and calibrate the positioner.
4	0	4	ERROR_JOG_COMMAND_STATE	1	3	The positioner follows jog commands.	End the jog command mode to return to normal control.
5	0	5	ERROR_SIGNATURE_IN_PROGRESS_MODE	1	4	A signature test is running.	Wait until the test ends or abort it.
6	0	6	ERROR_CONTINUOUS_FRICTION_MODE	1	5	Continuous friction measurement is active.	No action needed.
7	0	7	ERROR_NOT_SHOWN	0	0	Reserved.	No action needed.
8	1	0	ERROR_POSITION_DEVIATION_ALARM	1	54	The valve position deviates from the command longer than allowed.	Check the valve for sticking, the supply pressure and the deviation settings.
9	1	1	ERROR_SOFT_STOP_UPPER_LIMIT_ALERT	1	27	The command is limited by the upper soft stop.	Check the command or the upper soft limit.
10	1	2	ERROR_SOFT_STOP_LOWER_LIMIT_ALERT	1	28	The command is limited by the lower soft stop.	Check the command or the lower soft limit.
11	1	3	ERROR_POSITION_UPPER_LIMIT_ALERT	1	29	The valve position is above the upper position alert.	Check the position alert settings.
12	1	4	ERROR_POSITION_LOWER_LIMIT_ALERT	1	30	The valve position is below the lower position alert.	Check the position alert settings.
13	1	5	ERROR_MPC_ACTIVE_MODE	1	6	The final value cutoff holds the valve at its end position.	No action needed.
14	1	6	ERROR_LOCAL_INTERFACE_DISABLED	1	7	The local interface buttons are disabled.	Enable the local interface to use its buttons.
15	1	7	ERROR_ERROR_HISTORY_RESET_ALERT	1	8	The error history was reset.	No action needed.
16	2	0	ERROR_ACTUATION_RATIO_WARNING	1	31	The actuation ratio is outside its expected range.	Check the actuator size and the supply pressure.
17	2	1	ERROR_PNEUMATIC_INABILITY_TO_FAIL_SAFE_WARNING	1	32	The actuator may not reach its fail safe position pneumatically.	Check the spring and the actuator.
18	2	2	ERROR_FRICTION_HIGH_WARNING	1	33	The valve friction is above its warning limit.	Plan maintenance of the packing and the trim.
19	2	3	ERROR_FRICTION_LOW_WARNING	1	34	The valve friction is below its warning limit.	Check the packing.
20	2	4	ERROR_FRICTION_HIGH_ALARM	1	55	The valve friction is above its alarm limit.	Service the packing and the trim.
21	2	5	ERROR_FRICTION_LOW_ALARM	1	56	The valve friction is below its alarm limit.	Check the packing for leaks.
22	2	6	ERROR_VALVE_CYCLES_LIMIT_ALERT	1	35	The valve cycle count reached its alert limit.	Plan valve maintenance or raise the limit.
23	2	7	ERROR_VALVE_TRAVEL_LIMIT_ALERT	1	36	The valve travel accumulator reached its alert limit.	Plan valve maintenance or raise the limit.
24	3	0	ERROR_STROKE_CALIBRATION_MODE	0	9	A stroke calibration is running.	Wait until the calibration ends.
26	3	2	ERROR_PRESSURE_CALIBRATION_MODE	0	10	A pressure calibration is running.	Wait until the calibration ends.
28	3	4	ERROR_SET_INNER_LOOP_OFFSET_MODE	0	11	The inner loop offset is being set.	Wait until the offset is set.
29	3	5	ERROR_PRESSURE_CALIBRATION_REQUIRED	0	37	The pressure sensors need a calibration.	Run a pressure calibration.
30	3	6	ERROR_STROKE_CALIBRATION_REQUIRED	0	38	The stroke needs a calibration.	Run a stroke calibration.
32	4	0	ERROR_CIRCUIT_BOARD_TEMPERATURE_HIGH_WARNING	1	39	The circuit board temperature is above its limit.	Cool the positioner or its surroundings.
33	4	1	ERROR_CIRCUIT_BOARD_TEMPERATURE_LOW_WARNING	1	40	The circuit board temperature is below its limit.	Warm the positioner or its surroundings.
34	4	2	ERROR_SHUNT_VOLTAGE_REFERENCE_ALARM	1	57	The shunt voltage reference is out of range.	Replace the main board.
35	4	3	ERROR_PIEZO_VOLTAGE_ALARM	1	58	The piezo voltage is out of range.	Check the pilot relay and the main board.
36	4	4	ERROR_WATCH_DOG_TIME_OUT_ALARM	1	59	The watchdog timer expired.	Restart the positioner; replace the main board if it repeats.
37	4	5	ERROR_NON_VOLATILE_RAM_CHECKSUM_ALARM	1	60	The non-volatile memory checksum is wrong.	Reset to factory settings and configure again.
38	4	6	ERROR_LOSS_OF_INTER_PCB_COMMUNICATION	1	61	The circuit boards do not communicate.	Check the board connections.
39	4	7	ERROR_ELECTRONIC_INABILITY_TO_FAIL_SAFE_WARNING	1	41	The electronics may not drive the valve to its fail safe position.	Check the main board.
40	5	0	ERROR_SUPPLY_PRESSURE_LOW_ALARM	1	62	The supply pressure is below its alarm limit.	Raise the supply pressure.
41	5	1	ERROR_SUPPLY_PRESSURE_HIGH_WARNING	1	42	The supply pressure is above its warning limit.	Lower the supply pressure.
42	5	2	ERROR_SUPPLY_PRESSURE_LOW_WARNING	1	43	The supply pressure is below its warning limit.	Raise the supply pressure.
43	5	3	ERROR_PRESSURE_PORT_1_OUT_OF_RANGE_WARNING	1	44	The port 1 pressure is out of range.	Check the port 1 pressure sensor.
44	5	4	ERROR_PRESSURE_PORT_2_OUT_OF_RANGE_WARNING	1	45	The port 2 pressure is out of range.	Check the port 2 pressure sensor.
45	5	5	ERROR_PRESSURE_PORT_1_RANGE_SMALL_WARNING	1	46	The port 1 pressure range is too small.	Run a pressure calibration.
46	5	6	ERROR_PRESSURE_PORT_2_RANGE_SMALL_WARNING	1	47	The port 2 pressure range is too small.	Run a pressure calibration.
47	5	7	ERROR_PNEUMATIC_LEAK_WARNING	1	48	A pneumatic leak was detected.	Check the tubing and the actuator seals.
48	6	0	ERROR_PILOT_RELAY_RESPONSE_WARNING	1	49	The pilot relay responds slowly.	Check the pilot relay and the supply air quality.
49	6	1	ERROR_PILOT_RELAY_RESPONSE_ALARM	1	63	The pilot relay does not respond.	Service or replace the pilot relay.
50	6	2	ERROR_PILOT_RELAY_CYCLES_LIMIT_ALERT	1	50	The pilot relay cycle count reached its limit.	Plan pilot relay maintenance or raise the limit.
51	6	3	ERROR_PILOT_RELAY_TRAVEL_LIMIT_ALERT	1	51	The pilot relay travel reached its limit.	Plan pilot relay maintenance or raise the limit.
52	6	4	ERROR_HALL_SENSOR_UPPER_POSITION_ALARM	1	64	The hall sensor reads above its upper limit.	Check the hall sensor and the pilot relay.
53	6	5	ERROR_HALL_SENSOR_LOWER_POSITION_ALARM	1	65	The hall sensor reads below its lower limit.	Check the hall sensor and the pilot relay.
56	7	0	ERROR_FEEDBACK_RANGE_TOO_SMALL_ALARM	0	66	The feedback range of the stroke calibration is too small.	Check the feedback linkage and calibrate again.
57	7	1	ERROR_ZERO_POSITION_OUT_OF_RANGE_ALARM	0	67	The 0 % position is out of range.	Check the feedback linkage and calibrate again.
58	7	2	ERROR_FULL_POSITION_OUT_OF_RANGE_ALARM	0	68	The 100 % position is out of range.	Check the feedback linkage and calibrate again.
59	7	3	ERROR_FEEDBACK_NO_MOTION_TIME_OUT_ALARM	0	69	The valve did not move during calibration.	Check the supply pressure and the actuator.
60	7	4	ERROR_FEEDBACK_NON_SETTLE_TIME_OUT_ALARM	0	70	The valve did not settle during calibration.	Check the valve for sticking and the tuning.
61	7	5	ERROR_INNER_LOOP_OFFSET_TIME_OUT_ALARM	0	71	The inner loop offset could not be set in time.	Check the pilot relay and calibrate again.
62	7	6	ERROR_JOG_CALIBRATION_STATE_SET_100_POSITION	0	15	Jog calibration waits for the 100 % position.	Jog the valve to 100 % and confirm.
72	9	0	ERROR_PRESSURE_SENSOR_BOARD	0	12	A pressure sensor board is present.	No action needed.
74	9	2	ERROR_PRESSURE_CONTROL	0	13	Pressure control is locked.	No action needed.
75	9	3	ERROR_FEEDBACK_POT_ROTATION	0	14	The feedback potentiometer rotation is reversed.	No action needed.
