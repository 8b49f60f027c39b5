/*
 * Converts a numeric value from one physical unit to another, with both units given as driver unit
 * ids. UnitConversion turns each id into a unit string through CAttributeIdTable.GetString and
 * passes each string to UnitLookup. UnitLookup maps the string to an eUnitTableIndex value through
 * a Hashtable, then a switch on that value yields a factor, an offset and a base-unit string. A
 * value is converted only when both units are found, report the same base string and have non-zero
 * factors; otherwise the input value comes back unchanged. The Hashtable is a static field, filled
 * on the first UnitLookup call and reused by every later call.
 */
using System.Collections;

namespace DeviceDriver.Types
{
	/// <summary>
	/// CUnitConversion holds static methods required for converting physical units to each other.
	/// The methods return the new converted value, or the unchanged value if the units cannot be converted.
	/// </summary>
	public class CUnitConversion
	{
		private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Types.CUnitConversion));

		/// <summary>
		/// Maps each unit string to its eUnitTableIndex value, stored as a boxed int. It stays null
		/// until UnitLookup first runs and is never rebuilt afterwards. Adding a unit needs both a
		/// key here and a matching case in the switch. A key without a case falls to default, so
		/// the unit is reported as unknown.
		/// </summary>
		private static Hashtable UnitLookupTable;

		/// <summary>
		/// Every member shown is static, so an instance carries no state and adds nothing to the
		/// conversion methods.
		/// </summary>
		public CUnitConversion()
		{
		}

		/// <summary>
		/// Looks up the base unit, with its multiplication factor and offset for unit.
		/// </summary>
		/// <param name="Unit"></param>
		/// <param name="Factor"></param>
		/// <param name="Offset"></param>
		/// <param name="BaseUnit"></param>
		/// <returns>True, if the unit could be found, otherwise it has to return false.</returns>
		private static bool UnitLookup(string Unit, out double Factor, out double Offset, out string BaseUnit)
		{
			// The table is filled only while the field is still null, which happens on the first
			// call. Later calls skip this whole block and go straight to the lookup and switch
			// below.
			if (null == UnitLookupTable)
			{
				// Sized for 324 entries at load factor 0.5. The 161 keys added below fit within
				// that capacity.
				UnitLookupTable = new Hashtable(324,.5f);
				//                                                      Factor                     Offset
				UnitLookupTable.Add("degC",					(int)eUnitTableIndex.degC);			  // (unit-intervall)     0     	    
				// The factor and offset columns in these trailing comments are reference notes
				// only. The numbers actually used come from the matching switch case further down,
				// and a few of them are rounded differently from the notes.
				UnitLookupTable.Add("degF",					(int)eUnitTableIndex.degF);			  // 1.8                  17.7778     			
				UnitLookupTable.Add("degR",					(int)eUnitTableIndex.degR);									  // 1.8                  273.15	
				UnitLookupTable.Add("Kelvin",				(int)eUnitTableIndex.Kelvin);									  // 1                    273.15			
				UnitLookupTable.Add("Pa",					(int)eUnitTableIndex.Pa);									  // (unit-intervall)     0      	
				UnitLookupTable.Add("inH2O",				(int)eUnitTableIndex.inH2O);									  // 0.00401865           0          	
				UnitLookupTable.Add("inHg",					(int)eUnitTableIndex.inHg);									  // 2.95300000E-04       0          	
				UnitLookupTable.Add("ftH2O",				(int)eUnitTableIndex.ftH2O);									  // 0.00033488           0          	
				UnitLookupTable.Add("mmH2O",				(int)eUnitTableIndex.mmH2O);									  // 0.101970             0              
				UnitLookupTable.Add("mmHg",					(int)eUnitTableIndex.mmHg);									  // 0.00750062           0              
				UnitLookupTable.Add("psi",					(int)eUnitTableIndex.psi);									  // 1.45037760E-04       0              
				UnitLookupTable.Add("bar",					(int)eUnitTableIndex.bar);									  // 0.00001              0              
				UnitLookupTable.Add("mbar",					(int)eUnitTableIndex.mbar);									  // 0.01                 0              
				// "g/Sqcm" and "g/cm²" are separate keys with separate enum values, but their
				// switch cases return the same factor, 0.0101972. Either spelling therefore
				// converts to the same number, and converting one into the other leaves the value
				// unchanged.
				UnitLookupTable.Add("g/Sqcm",				(int)eUnitTableIndex.gscm);									  // 0.0101971621         0              
				UnitLookupTable.Add("g/cm²",				(int)eUnitTableIndex.gcm2);									  // 0.0101971621         0              
				// The kg spellings behave the same way: both cases return 0.0000101972, one
				// thousandth of the gram factor.
				UnitLookupTable.Add("kg/Sqcm",				(int)eUnitTableIndex.kgscm);
				UnitLookupTable.Add("kg/cm²",				(int)eUnitTableIndex.kgcm2);
				UnitLookupTable.Add("kPa",					(int)eUnitTableIndex.kPa);									  // 0.0010000000         0              
				UnitLookupTable.Add("GPa",					(int)eUnitTableIndex.GPa);									  // 1.00000000E-09       0              
				// Keys are compared by exact string equality, which is case-sensitive. "mPa" here
				// and "MPa" further down are distinct entries, with factors 1000 and 0.000001. A
				// string with the wrong case finds no key and is treated as an unknown unit.
				UnitLookupTable.Add("mPa",					(int)eUnitTableIndex.mPa);									  // 1000                 0              
				// The key contains the micro sign. A caller string that writes µ with a different
				// character does not match this key and ends in the default case.
				UnitLookupTable.Add("µPa",					(int)eUnitTableIndex.microPa);									  // 1000000              0              
				UnitLookupTable.Add("hPa",					(int)eUnitTableIndex.hPa);									  // 0.01                 0              
				UnitLookupTable.Add("torr",					(int)eUnitTableIndex.torr);									  // 0.00750062           0              
				UnitLookupTable.Add("atm",					(int)eUnitTableIndex.atm);									  // 9.86923266716013E-06 0              
				UnitLookupTable.Add("MPa",					(int)eUnitTableIndex.MPa);									  // 0.000001             0              
				// Both 4 °C water-column spellings have their own enum value and share factor
				// 0.00401475. Plain inH2O uses 0.00401865, so converting 1 inH2O @4DegC to inH2O
				// gives 0.00401865 / 0.00401475 ≈ 1.00097, a change of about 0.1 percent.
				UnitLookupTable.Add("inH2O @4DegC",			(int)eUnitTableIndex.inh2o);									  // 0.00401475           0              
				UnitLookupTable.Add("inH2O (4°C)",			(int)eUnitTableIndex.inWacl);									  // 0.00401475           0              
				UnitLookupTable.Add("mmH2O @4DegC",			(int)eUnitTableIndex.mmh2oat4);									  // 0.101975             0              
				UnitLookupTable.Add("inH2O (68°F)",			(int)eUnitTableIndex.mmwacl);									  // 0.00401865           0              
				// The flow keys that follow all report base "Cum/s". "Cum" and "Cum/s" are
				// different keys, so a volume and a flow never share a base string.
				UnitLookupTable.Add("Cum/s",				(int)eUnitTableIndex.cum_s);									  // 1
				UnitLookupTable.Add("Cuft/min",				(int)eUnitTableIndex.cuftp_min);									  // 2118.88
				UnitLookupTable.Add("gal/min",				(int)eUnitTableIndex.gal_min);									  // 15850
				UnitLookupTable.Add("L/min",				(int)eUnitTableIndex.l_min);									  // 60000
				UnitLookupTable.Add("Impgal/min",			(int)eUnitTableIndex.imperialgal_min);									  // 13198
				UnitLookupTable.Add("Cum/h",				(int)eUnitTableIndex.cum_h);									  // 3600
				UnitLookupTable.Add("gal/s",				(int)eUnitTableIndex.gal_s);									  // 264.172
				UnitLookupTable.Add("MMgal/d",				(int)eUnitTableIndex.mgd);									  // 22.8245
				UnitLookupTable.Add("L/s",					(int)eUnitTableIndex.l_s);									  // 1000
				UnitLookupTable.Add("ML/d",					(int)eUnitTableIndex.mld);									  // 86.40
				UnitLookupTable.Add("Cuft/s",				(int)eUnitTableIndex.cuftp_s);									  // 35.3147
				UnitLookupTable.Add("Cuft/d",				(int)eUnitTableIndex.cuftp_d);									  // 3051190
				UnitLookupTable.Add("Cum/d",				(int)eUnitTableIndex.cum_d);									  // 86400
				UnitLookupTable.Add("Impgal/h",				(int)eUnitTableIndex.imperialgal_h);									  // 791890
				UnitLookupTable.Add("Impgal/d",				(int)eUnitTableIndex.imperialgal_d);									  // 19005300
				// "NmlCum/h" shares factor 3600 and base "Cum/s" with "Cum/h". A value converts
				// one to one between them.
				UnitLookupTable.Add("NmlCum/h",				(int)eUnitTableIndex.nmlcum_h);									  // 3600
				UnitLookupTable.Add("NmlL/h",				(int)eUnitTableIndex.nml_h);									  // 3600000
				UnitLookupTable.Add("StdCuft/min",			(int)eUnitTableIndex.stdcuft_min);									  // 2118.88
				UnitLookupTable.Add("Cuft/h",				(int)eUnitTableIndex.cuftp_h);									  // 127133
				UnitLookupTable.Add("Cum/min",				(int)eUnitTableIndex.cum_min);									  // 60
				UnitLookupTable.Add("bbl/s",				(int)eUnitTableIndex.barl_s);									  // 6.2898
				UnitLookupTable.Add("bbl/min",				(int)eUnitTableIndex.barl_min);									  // 377.388
				UnitLookupTable.Add("bbl/h",				(int)eUnitTableIndex.barl_h);									  // 22643.28
				UnitLookupTable.Add("bbl/d",				(int)eUnitTableIndex.barl_d);									  // 543440
				UnitLookupTable.Add("gal/h",				(int)eUnitTableIndex.gal_h);									  // 951019
				UnitLookupTable.Add("Impgal/s",				(int)eUnitTableIndex.imperialgal_s);									  // 219.969
				UnitLookupTable.Add("L/h",					(int)eUnitTableIndex.l_h);									  // 3600000
				UnitLookupTable.Add("gal/d",				(int)eUnitTableIndex.gal_d);									  // 22824500
				UnitLookupTable.Add("m/s",					(int)eUnitTableIndex.meter_s);									  // 1
				UnitLookupTable.Add("ft/s",					(int)eUnitTableIndex.feet_s);									  // 3.28084
				UnitLookupTable.Add("m/h",					(int)eUnitTableIndex.meter_h);									  // 3600
				UnitLookupTable.Add("in/s",					(int)eUnitTableIndex.inch_s);									  // 39.3701
				// Volume keys from here resolve to base "Cum", which differs from the flow base
				// "Cum/s". For example, 5 L to L/s is not converted and the 5 is returned as
				// given.
				UnitLookupTable.Add("Cum",					(int)eUnitTableIndex.cum);									  // 1.00000000
				UnitLookupTable.Add("gal",					(int)eUnitTableIndex.gal);									  // 264.172
				UnitLookupTable.Add("L",					(int)eUnitTableIndex.l);									  // 1000
				UnitLookupTable.Add("Impgal",				(int)eUnitTableIndex.imperialgal);									  // 219.969
				UnitLookupTable.Add("bbl",					(int)eUnitTableIndex.barl);									  // 8.64849
				UnitLookupTable.Add("bush",					(int)eUnitTableIndex.bush);									  // 28.3776
				UnitLookupTable.Add("Cuyd",					(int)eUnitTableIndex.cy);									  // 1.30795
				UnitLookupTable.Add("Cuft",					(int)eUnitTableIndex.cuftp);									  // 35.3157
				UnitLookupTable.Add("Cuin",					(int)eUnitTableIndex.cuin);									  // 61023.7
				UnitLookupTable.Add("bbl(liq)",				(int)eUnitTableIndex.barl_liq);									  // 8.38665
				UnitLookupTable.Add("NmlCum",				(int)eUnitTableIndex.nmlcum);									  // 1
				UnitLookupTable.Add("NmlL",					(int)eUnitTableIndex.nml);									  // 1000
				UnitLookupTable.Add("StdCuft",				(int)eUnitTableIndex.stdcuft);									  // 35.3157
				UnitLookupTable.Add("hL",					(int)eUnitTableIndex.hl);									  // 10
				// Distance base "m" is distinct from velocity base "m/s", so "ft" and "ft/s" never
				// convert into each other.
				UnitLookupTable.Add("m",					(int)eUnitTableIndex.meter);									  // 1
				UnitLookupTable.Add("ft",					(int)eUnitTableIndex.feet);									  // 3.28084
				UnitLookupTable.Add("in",					(int)eUnitTableIndex.inch);									  // 39.3701
				UnitLookupTable.Add("cm",					(int)eUnitTableIndex.cm);									  // 100
				UnitLookupTable.Add("mm",					(int)eUnitTableIndex.mm);									  // 1000
				// Time units resolve to base "s" with factors below 1, because one second is a
				// small fraction of a minute, an hour or a day.
				UnitLookupTable.Add("s",					(int)eUnitTableIndex.sec_);									  // 1
				UnitLookupTable.Add("min",					(int)eUnitTableIndex.min_);									  // 0.01666666666
				UnitLookupTable.Add("h",					(int)eUnitTableIndex.hr_);									  // 0.000277777777
				UnitLookupTable.Add("d",					(int)eUnitTableIndex.day_);									  // 1.157407407e-5
				// Mass uses base "kg"; mass flow, starting at "kg/s", has its own base string.
				// Converting kg into kg/h therefore leaves the value as given.
				UnitLookupTable.Add("kg",					(int)eUnitTableIndex.kg);									  // 1.00000000
				UnitLookupTable.Add("g",					(int)eUnitTableIndex.grams);									  // 1000
				UnitLookupTable.Add("MetTon",				(int)eUnitTableIndex.metric_ton);									  // 0.001
				UnitLookupTable.Add("lb",					(int)eUnitTableIndex.lb);									  // 2.20462
				UnitLookupTable.Add("STon",					(int)eUnitTableIndex.stn);									  // 0.001102311311
				UnitLookupTable.Add("LTon",					(int)eUnitTableIndex.ltn);									  // 0.0009842073625
				UnitLookupTable.Add("ounce",				(int)eUnitTableIndex.ounce);									  // 35.27400045
				UnitLookupTable.Add("kg/s",					(int)eUnitTableIndex.kg_s);									  // 1
				UnitLookupTable.Add("g/s",					(int)eUnitTableIndex.g_s);									  // 1000
				UnitLookupTable.Add("g/min",				(int)eUnitTableIndex.g_min);									  // 60000
				UnitLookupTable.Add("g/h",					(int)eUnitTableIndex.g_h);									  // 3600000
				UnitLookupTable.Add("kg/min",				(int)eUnitTableIndex.kg_min);									  // 60
				UnitLookupTable.Add("kg/h",					(int)eUnitTableIndex.kg_h);									  // 3600
				UnitLookupTable.Add("kg/d",					(int)eUnitTableIndex.kg_d);									  // 86400
				UnitLookupTable.Add("MetTon/min",			(int)eUnitTableIndex.mt_min);									  // 0.06
				UnitLookupTable.Add("MetTon/h",				(int)eUnitTableIndex.mt_h);									  // 3.6
				UnitLookupTable.Add("MetTon/d",				(int)eUnitTableIndex.mt_d);									  // 86.4
				UnitLookupTable.Add("lb/s",					(int)eUnitTableIndex.lb_s);									  // 2.20462
				UnitLookupTable.Add("lb/min",				(int)eUnitTableIndex.lb_min);									  // 132.277
				UnitLookupTable.Add("lb/h",					(int)eUnitTableIndex.lb_h);									  // 7936.64
				UnitLookupTable.Add("lb/d",					(int)eUnitTableIndex.lb_d);									  // 190479
				UnitLookupTable.Add("STon/min",				(int)eUnitTableIndex.stn_min);									  // 0.0661387
				UnitLookupTable.Add("STon/h",				(int)eUnitTableIndex.stn_h);									  // 3.96832
				UnitLookupTable.Add("STon/d",				(int)eUnitTableIndex.stn_d);									  // 95.2397
				UnitLookupTable.Add("LTon/h",				(int)eUnitTableIndex.ltn_h);									  // 3.54315
				UnitLookupTable.Add("LTon/d",				(int)eUnitTableIndex.ltn_d);									  // 85.0355
				UnitLookupTable.Add("kg/Cum",				(int)eUnitTableIndex.kg_cum);									  // 1
				UnitLookupTable.Add("g/Cucm",				(int)eUnitTableIndex.g_cucm);									  // 0.001
				UnitLookupTable.Add("lb/gal",				(int)eUnitTableIndex.lb_gal);									  // 0.0083453791495
				UnitLookupTable.Add("lb/Cuft",				(int)eUnitTableIndex.lb_cuft);									  // 0.06242796
				UnitLookupTable.Add("g/mL",					(int)eUnitTableIndex.g_ml);				  // 0.001
				UnitLookupTable.Add("kg/L",					(int)eUnitTableIndex.kg_l);				  // 0.001
				UnitLookupTable.Add("g/L",					(int)eUnitTableIndex.g_l);				  // 1
				UnitLookupTable.Add("lb/Cuin",				(int)eUnitTableIndex.lb_cuin);				  // 000.0000361279895
				UnitLookupTable.Add("STon/Cuyd",			(int)eUnitTableIndex.stn_cuyd);				  // 0.0008427773860
				// These unit-dependent keys exist so that the lookup succeeds. Their switch cases
				// return factor 0, which UnitConversion treats as not convertible, so values in
				// these units are never changed.
				UnitLookupTable.Add("SGU",					(int)eUnitTableIndex.sgu);				  // (unit-dependent)
				UnitLookupTable.Add("degTwad",				(int)eUnitTableIndex.twddeg);				  // (unit-dependent)
				UnitLookupTable.Add("degBaum hv",			(int)eUnitTableIndex.bhv);				  // (unit-dependent)
				UnitLookupTable.Add("degBaum lt",			(int)eUnitTableIndex.blt);				  // (unit-dependent)
				UnitLookupTable.Add("degAPI",				(int)eUnitTableIndex.degapi);				  // (unit-dependent)
				UnitLookupTable.Add("cSt",					(int)eUnitTableIndex.cst);				  // 1.00000000
				UnitLookupTable.Add("cP",					(int)eUnitTableIndex.cp);				  // 1
				UnitLookupTable.Add("V",					(int)eUnitTableIndex.volt);				  // 1
				UnitLookupTable.Add("mV",					(int)eUnitTableIndex.mvolt);				  // 1000
				UnitLookupTable.Add("mA",					(int)eUnitTableIndex.ampmilli);				  // 1
				UnitLookupTable.Add("ohm",					(int)eUnitTableIndex.ohm);				  // 1.0
				UnitLookupTable.Add("kO",					(int)eUnitTableIndex.kohm);				  // 0.001
				// Energy keys such as "kWh", "MJ" and "Btu" resolve to one shared base string.
				// Power keys such as "kW", "hp" and "Btu/h" resolve to another, so energy and
				// power are kept apart.
				UnitLookupTable.Add("kWh",					(int)eUnitTableIndex.kwh);				  // 0.001
				UnitLookupTable.Add("datherm",				(int)eUnitTableIndex.dtherm);
				UnitLookupTable.Add("ft lbf",				(int)eUnitTableIndex.ftlbf);
				UnitLookupTable.Add("MJ",					(int)eUnitTableIndex.mj);
				UnitLookupTable.Add("Btu",					(int)eUnitTableIndex.btu);
				UnitLookupTable.Add("Mcal",					(int)eUnitTableIndex.mcal);
				UnitLookupTable.Add("kW",					(int)eUnitTableIndex.kw);				  // 1.00E-03
				UnitLookupTable.Add("hp",					(int)eUnitTableIndex.hp);
				UnitLookupTable.Add("Mcal/h",				(int)eUnitTableIndex.mcal_h);				  // 0.0008598452548
				UnitLookupTable.Add("MJ/h",					(int)eUnitTableIndex.mj_h);				  // 0.0036
				UnitLookupTable.Add("Btu/h",				(int)eUnitTableIndex.btu_h);				  // 3.414428686
				// Most keys from here to the end of the table map to cases with factor 0. The
				// exceptions are "ppm" and "ppb".
				UnitLookupTable.Add("Hz",					(int)eUnitTableIndex.hz);
				UnitLookupTable.Add("uMho",					(int)eUnitTableIndex.umho);
				UnitLookupTable.Add("%",					(int)eUnitTableIndex.percent);
				UnitLookupTable.Add("pH",					(int)eUnitTableIndex.ph);
				UnitLookupTable.Add("mS/cm",				(int)eUnitTableIndex.mscm);
				UnitLookupTable.Add("uS/cm",				(int)eUnitTableIndex.uscm);
				UnitLookupTable.Add("degBrix",				(int)eUnitTableIndex.bx_);
				UnitLookupTable.Add("% sol-wt",				(int)eUnitTableIndex.dbtetwtpc);
				UnitLookupTable.Add("% sol-vol",			(int)eUnitTableIndex.dbteavlpc);
				UnitLookupTable.Add("degBall",				(int)eUnitTableIndex.dgualbll);
				UnitLookupTable.Add("proof/vol",			(int)eUnitTableIndex.pfvlpcvl_);
				UnitLookupTable.Add("proof/mass",			(int)eUnitTableIndex.pfmspcms);
				UnitLookupTable.Add("ppm",					(int)eUnitTableIndex.ppm);
				UnitLookupTable.Add("ppb",					(int)eUnitTableIndex.ppb);
				UnitLookupTable.Add("% Stm Qual",			(int)eUnitTableIndex.prst);
				UnitLookupTable.Add("ft.in16",				(int)eUnitTableIndex.stndvct);
				UnitLookupTable.Add("Cuft/lb",				(int)eUnitTableIndex.rstlbsk);
				UnitLookupTable.Add("pF",					(int)eUnitTableIndex.faraph);
				// This is the last key. A new unit added after it must also get its case in the
				// switch, or it falls into default.
				UnitLookupTable.Add("% plato",				(int)eUnitTableIndex.pln_);
			}
			// Starts as success, and only the default case clears it. Any string present in the
			// table counts as found, even when its factor is 0.
			bool bRetVal = true;
			// A null unit skips the table, because the Hashtable indexer throws on a null key. An
			// unknown string makes the indexer return null. In both cases unitIndex ends up null.
			object unitIndex = (null == Unit) ? null : UnitLookupTable[Unit];
			
			// A missing entry becomes -1, which relies on no case label being -1 so that it
			// reaches default. Otherwise the boxed int is unboxed and selects its case.
			switch ( (null == unitIndex) ? -1 : (int)unitIndex )
			{
				// location     , unit        , factor              ,offset
				case (int)eUnitTableIndex.degC		:	//DEGC		, "degC"		,			 1		,			0						
					// degC is the temperature base. Each temperature case relates to it as
					// unitValue = (degC + Offset) * Factor, so here the value passes through
					// unchanged.
					Factor=1;			Offset=0.0;				BaseUnit="degC";							break ;
				case (int)eUnitTableIndex.degF		:	//DEGF		, "degF"		,			 1.8	,			17.7778						
					// From the formula, 100 degC gives (100 + 17.7778) * 1.8 ≈ 212 degF.
					Factor=1.8;			Offset=17.7778;			BaseUnit="degC";							break ;
				case (int)eUnitTableIndex.degR		:	//DEGR		, "degR"		,			 1.8	,			273.15					
					// 0 degC gives (0 + 273.15) * 1.8 = 491.67 degR. The scale is that of degF,
					// and the offset is that of Kelvin.
					Factor=1.8;			Offset=273.15;			BaseUnit="degC";							break ;
				case (int)eUnitTableIndex.Kelvin	:	//KELVIN 	,"Kelvin"		,			 1		,			273.15					
					// Kelvin is only shifted, not scaled: 25 degC gives 25 + 273.15 = 298.15
					// Kelvin.
					Factor=1;			Offset=273.15;			BaseUnit="degC";							break ;
				case (int)eUnitTableIndex.Pa:			//PA        ,"Pa"			,			     1	,			0							
					// Pa is the pressure base. Each pressure factor tells how many of that unit
					// make one pascal. For example, bar's 0.00001 means 100000 Pa equals 1 bar.
					Factor=1;			Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.inH2O:		//INH2O	    ,"inH2O"		,0.00401864658508787  ,			0							
					Factor=0.00401865;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.inHg		:	//INHG      ,"inHg"			,0.000295300000*1		,			0				
					Factor=0.00029530;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.ftH2O		:	//FTH2O     ,"ftH2O"		,0.0003348815947216*1	,			0				
					Factor=0.00033488;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.mmH2O		:	//MMH2O     ,"mmH2O"		,0.101969621686604171 ,			0				
					Factor=0.10197;		Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.mmHg		:	//MMHG      ,"mmHg"			,0.00750061559175188 	,			0			
					Factor=0.00750062;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.psi		:	//PSI       ,"psi"			,0.000145037760	 		,			0			
					// 1 Pa equals 0.000145038 psi, so 6894.76 Pa gives about 1.0 psi.
					Factor=0.000145038;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.bar		:	//BAR       ,"bar"			,0.00001		 		,			0			
					Factor=0.00001;		Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.mbar		:	//MBAR      ,"mbar"			,0.01		 			,			0			
					Factor=0.01;		Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.gscm		:	//GSCM      ,"g/Sqcm"
					Factor=0.0101972;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.gcm2:			//GCM2      ,"g/cm²"
					Factor=0.0101972;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.kgscm:		//KGSCM     ,"kg/Sqcm"
					// 98066.5 Pa times 0.0000101972 gives about 1.0 kg/Sqcm. This is one
					// thousandth of the g/Sqcm result for the same pressure.
					Factor=0.0000101972;					Offset=0.0;		BaseUnit="Pa";		break ;
				case (int)eUnitTableIndex.kgcm2:		//KGCM2     ,"kg/cm²"
					Factor=0.0000101972;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.kPa:			//KPA       ,"kPa"			,0.001					,			0				
					Factor=0.001;		Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.GPa:			//GPA       ,"GPa"			,0.000000001				,			0			
					Factor=0.000000001;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.mPa:			//MPA       ,"mPa"			,1000					,			0				
					// A factor above 1 marks a unit smaller than the base: 1 Pa equals 1000 mPa.
					Factor=1000;		Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.microPa:		//MICRO_PA  ,"µPa"		    ,1000000				,			0				
					Factor=1000000;		Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.hPa:			//HPA       ,"hPa"			,0.01					,			0				
					Factor=0.01;		Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.torr:			//TORR      ,"torr"			,0.00750061559175188	,			0
					// torr carries the same factor as mmHg. Converting between these two gives
					// alpha = 1, so the value is returned unchanged.
					Factor=0.00750062;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.atm:			//ATM       ,"atm"			,0.0000098692326671601327 ,			0			
					// 101325 Pa times 0.0000098692 gives about 1.0 atm.
					Factor=0.0000098692;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.MPa:			//MPA24     ,"MPa"			,0.000001		 		,			0			
					Factor=0.000001;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.inh2o:		//INH2O@4DEGC    ,"inH2O @4DegC"	,0.0040147466479068184	,	0				
					Factor=0.00401475;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.inWacl:		//INH2OWA4       ,"inH2O (4°C)"	,0.0040147466479068184	,	0				
					Factor=0.00401475;	Offset=0.0;				BaseUnit="Pa";								break ;
				case (int)eUnitTableIndex.mmh2oat4:		//MMH2OAT4       ,"mmH2O @4DegC"	,0.10197502825433766 	,	0				
					Factor=0.101975;	Offset=0.0;				BaseUnit="Pa";								break ;
				// This key shares its factor with the plain inH2O case.
				case (int)eUnitTableIndex.mmwacl:		//MMWACL20       ,"inH2O (68°F)"	,0.00401864658508787 	,	0				
					Factor=0.00401865;	Offset=0.0;				BaseUnit="Pa";								break ;
				// flow
				case (int)eUnitTableIndex.cum_s:		//CUM_S       ,"Cum/s"		  ,1							,			0							
					// internal base unit
					Factor=1.00;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.cuftp_min:	//CUFTP_MIN   ,"Cuft/min"	  ,2118.88243047487796		,			0							
					// 1 Cum/s equals 2118.88 Cuft/min. The flow factors below count how many of
					// each unit make one cubic metre per second.
					Factor=2118.88;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.gal_min:		//GAL_MIN     ,"gal/min"	  ,15850.3231394179586		,			0							
					Factor=15850.3;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.l_min:		//L_MIN       ,"L/min"	      ,60000					,			0							
					// Worked flow case: 60 L/min to Cum/h gives alpha = 60000 / 3600 ≈ 16.667, and
					// 60 / 16.667 = 3.6 Cum/h.
					Factor=60000.00;						Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.imperialgal_min://IMPERIALGAL_MIN,"Impgal/min",13198.066513944638185	,	0							
					Factor=13198.1;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.cum_h:		//CUM_H       ,"Cum/h"	      ,3600						    ,			0							
					Factor=3600.00;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.gal_s:		//GAL_S       ,"gal/s"	      ,264.172053861194243		,			0							
					Factor=264.172;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.mgd:			//MGD         ,"MMgal/d"	  ,22.824465227				,			0							
					Factor=22.8245;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.l_s:			//L_S         ,"L/s"		  ,1000						    ,			0							
					Factor=1000.00;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.mld:			//MLD         ,"ML/d"
					// 1 Cum/s is 86400 Cum per day, which equals 86.4 ML per day.
					Factor=86.40;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.cuftp_s:		//CUFTP_S     ,"Cuft/s"	  ,35.3147004092482987		,			0							
					Factor=35.3147;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.cuftp_d:		//CUFTP_D     ,"Cuft/d"
					Factor=3051190;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.cum_d:		//CUM_D       ,"Cum/d"		  ,86400					    ,			0							
					Factor=86400.00;						Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.imperialgal_h://IMPERIALGAL_H,"Impgal/h"	  ,791888.72704688934205	,			0							
					Factor=791889;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.imperialgal_d://IMPERIALGAL_D,"Impgal/d",19005329.4891253442090426,			0							
					Factor=19005300;						Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.nmlcum_h:		//NMLCUM_H    ,"NmlCum/h"	  ,3600						    ,			0							
					Factor=3600.00;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.nml_h:		//NML_H       ,"NmlL/h"	      ,3600000				        ,			0						
					Factor=3600000.00;						Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.stdcuft_min:	//STDCFT_MIN  ,"StdCuft/min",2118.88243047487796		,			0							
					// StdCuft/min shares factor and base with Cuft/min, so a value converts one to
					// one between them.
					Factor=2118.88;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.cuftp_h:		//CUFTP_H     ,"Cuft/h"	  ,127132.94582849267748		,			0							
					Factor=127133;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.cum_min:		//CUM_MIN     ,"Cum/min"	  ,60						    ,			0							
					Factor=60.00;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.barl_s:		//BARL_S      ,"bbl/s"		  ,6.28981394642040571		,			0							
					Factor=6.28981;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.barl_min:		//BARL_MIN    ,"bbl/min"	  ,377.388836785224337		,			0							
					Factor=377.389;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.barl_h:		//BARL_H      ,"bbl/h"	      ,22643.3302071134586		,			0							
					Factor=22643.3;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.barl_d:		//BARL_D      ,"bbl/d"		  ,543439.924970722083		,			0							
					Factor=543440;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.gal_h:		//GAL_H       ,"gal/h"	      ,951019.395161510251		,			0							
					Factor=951019;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.imperialgal_s://IMPERIALGAL_S,"Impgal/s"	  ,219.969157986560705		,			0							
					Factor=219.969;							Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.l_h:			//L_H         ,"L/h"	      ,3600000				        ,			0							
					Factor=3600000.00;						Offset=0.0;				BaseUnit="Cum/s";							break ;
				case (int)eUnitTableIndex.gal_d:		//GAL_D       ,"gal/d"		  ,22824455.3877962501		,			0							
					Factor=22824500;						Offset=0.0;				BaseUnit="Cum/s";							break ;
				// velocity
				case (int)eUnitTableIndex.meter_s:		//METER_S     ,"m/s"		  ,1.0							,			0							
					// m/s is the velocity base. 10 m/s to ft/s gives alpha = 1 / 3.28084, so the
					// result is 10 * 3.28084 ≈ 32.81 ft/s.
					Factor=1.00;							Offset=0.0;				BaseUnit="m/s";							break ;
				case (int)eUnitTableIndex.feet_s:		//FEET_S      ,"ft/s"		  ,3.280839895013123360		,			0								
					Factor=3.28084;							Offset=0.0;				BaseUnit="m/s";							break ;
				case (int)eUnitTableIndex.meter_h:		//METER_H     ,"m/h"	      ,3600.0						,			0								
					Factor=3600.00;							Offset=0.0;				BaseUnit="m/s";							break ;
				case (int)eUnitTableIndex.inch_s:		//INCH_S      ,"in/s"		  ,39.37007874015748031		,			0							
					Factor=39.3701;							Offset=0.0;				BaseUnit="m/s";							break ;
				// volume				
				case (int)eUnitTableIndex.cum:			//CUM         ,"Cum"		  ,1.0							,			0							
					// Cum is the volume base. 1 Cum equals 1000 L, 264.172 gal or 35.3157 Cuft.
					Factor=1.00;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.gal:			//GAL         ,"gal"		  ,264.17205386119423787		,			0						
					Factor=264.172;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.l:			//L           ,"L"		      ,1000						    ,			0							
					Factor=1000.00;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.imperialgal:	//IMPERIALGAL ,"Impgal"	  ,219.969					    ,			0							
					Factor=219.969;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.barl:			//BARL        ,"bbl"		  ,8.64849096993679693		,			0							
					Factor=8.64849;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.bush:			//BUSH        ,"bush"		  ,28.37759607625729705		,			0							
					Factor=28.3776;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.cy:			//CY          ,"Cuyd"		  ,1.30794843076976487		,			0							
					Factor=1.30795;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.cuftp:		//CUFTP       ,"Cuft"	      ,35.31570041				    ,			0							
					Factor=35.3157;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.cuin:			//CUIN        ,"Cuin"		  ,61023.6992060103960		,			0							
					Factor=61023.7;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.barl_liq:		//BARL_LIQ    ,"bbl(liq)"	  ,8.38665					    ,			0							
					Factor=8.38665;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.nmlcum:		//NMLCUM      ,"NmlCum"	  ,1						        ,			0						
					// NmlCum and NmlL resolve to the plain volume base "Cum". They convert freely
					// with Cum, L and the other volume units.
					Factor=1.00;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.nml:			//NML         ,"NmlL"	      ,1000					        ,			0						
					Factor=1000.00;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.stdcuft:		//STDCUFT     ,"StdCuft"  ,35.3157					    ,			0							
					Factor=35.3157;							Offset=0.0;				BaseUnit="Cum";							break ;
				case (int)eUnitTableIndex.hl:			//HL          ,"hL"		  ,10						    ,			0							
					// hL factor 10: 2.5 Cum gives 25 hL, and 25 hL to L gives alpha = 10 / 1000 =
					// 0.01, so 2500 L.
					Factor=10.00;							Offset=0.0;				BaseUnit="Cum";							break ;
				// distance
				case (int)eUnitTableIndex.meter:		//METER       ,"m"	      ,1							,			0								
					// m is the distance base. The metric factors are exact powers of ten, and the
					// imperial ones are rounded to six significant digits.
					Factor=1.00;							Offset=0.0;				BaseUnit="m";							break ;					
				case (int)eUnitTableIndex.feet:			//FEET        ,"ft"	      ,3.2808398950131233598	,			0								
					Factor=3.28084;							Offset=0.0;				BaseUnit="m";							break ;
				case (int)eUnitTableIndex.inch:			//INCH        ,"in"	      ,39.37008					    ,			0								
					Factor=39.3701;							Offset=0.0;				BaseUnit="m";							break ;
				case (int)eUnitTableIndex.cm:			//CM          ,"cm"	      ,100							,			0								
					Factor=100.00;							Offset=0.0;				BaseUnit="m";							break ;
				case (int)eUnitTableIndex.mm:			//MM          ,"mm"	      ,1000						    ,			0							
					// 2500 mm to m gives alpha = 1000 / 1 = 1000, and 2500 / 1000 = 2.5 m.
					Factor=1000.00;							Offset=0.0;				BaseUnit="m";							break ;
				// time
				case (int)eUnitTableIndex.sec_:			//SEC_        ,"s"	      ,1							,			0								
					// s is the time base. 120 s to min gives alpha = 1 / 0.0166667 ≈ 60, and 120 /
					// 60 ≈ 2 min.
					Factor=1.00;							Offset=0.0;				BaseUnit="s";							break ;
				case (int)eUnitTableIndex.min_:			//MIN_        ,"min"	  ,0.01666666666		 		,			0						
					Factor=0.0166667;						Offset=0.0;				BaseUnit="s";							break ;
				case (int)eUnitTableIndex.hr_:			//HR_         ,"h"		  ,0.0002777777777	 		,			0								
					Factor=0.000277778;						Offset=0.0;				BaseUnit="s";							break ;
				case (int)eUnitTableIndex.day_:			//DAY_        ,"d"		  ,1.157407407E-5	 		,			0						
					// 1 s equals 1.15741E-05 d, so 86400 s gives about 1.0 d.
					Factor=1.15741E-05;						Offset=0.0;				BaseUnit="s";							break ;
 				// mass
				case (int)eUnitTableIndex.kg:			//KG          ,"kg"		  ,1							,			0							
					// kg is the mass base. Metric ton uses factor 0.001 because one kilogram is a
					// thousandth of it.
					Factor=1.00;							Offset=0.0;				BaseUnit="kg";							break ;
				case (int)eUnitTableIndex.grams:		//GRAMS       ,"g"		  ,1000						    ,			0							
					Factor=1000.00;							Offset=0.0;				BaseUnit="kg";							break ;
				case (int)eUnitTableIndex.metric_ton:	//METRIC_TON  ,"MetTon"	  ,0.001					    ,			0						
					Factor=0.001;							Offset=0.0;				BaseUnit="kg";							break ;
				case (int)eUnitTableIndex.lb:			//LB          ,"lb"		  ,2.2046221871424195023	,			0							
					// 5 lb to kg gives alpha = 2.20462 / 1 = 2.20462, and 5 / 2.20462 ≈ 2.268 kg.
					Factor=2.20462;							Offset=0.0;				BaseUnit="kg";							break ;
				case (int)eUnitTableIndex.stn:			//STN         ,"STon"	  ,0.001102311311			 	,			0							
					Factor=0.00110231;						Offset=0.0;				BaseUnit="kg";							break ;
				case (int)eUnitTableIndex.ltn:			//LTN         ,"LTon"	  ,0.0009842073625			    ,			0							
					Factor=0.000984207;						Offset=0.0;				BaseUnit="kg";							break ;
				case (int)eUnitTableIndex.ounce:		//OUNCE       ,"ounce"	  ,35.27400045				    ,			0							
					Factor=35.274;							Offset=0.0;				BaseUnit="kg";							break ;
				// mass flow
				case (int)eUnitTableIndex.kg_s:			//KG_S        ,"kg/s"	  ,1						       ,			0							
					// kg/s is the mass-flow base. The factors below equal the mass factor times
					// the number of the chosen time unit per second.
					Factor=1.00;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.g_s:			//G_S         ,"g/s"	  ,1000					       ,			0							
					Factor=1000.00;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.g_min:		//G_MIN       ,"g/min"	  ,60000					   ,			0							
					Factor=60000.00;						Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.g_h:			//G_H         ,"g/h"	  ,3600000				       ,			0							
					Factor=3600000.00;						Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.kg_min:		//KG_MIN      ,"kg/min"	  ,60						   ,			0							
					Factor=60.00;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.kg_h:			//KG_H        ,"kg/h"	  ,3600					       ,			0							
					// 3600 kg/h to kg/min gives alpha = 3600 / 60 = 60, and 3600 / 60 = 60 kg/min.
					Factor=3600.00;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.kg_d:			//KG_D        ,"kg/d"		  ,86400					   ,			0							
					Factor=86400.00;						Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.mt_min:		//MT_MIN      ,"MetTon/min" ,0.06				       ,			0							
					Factor=0.06;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.mt_h:			//MT_H        ,"MetTon/h"	  ,3.6						   ,			0							
					Factor=3.6;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.mt_d:			//MT_D        ,"MetTon/d"	  ,86.4						   ,			0							
					Factor=86.4;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.lb_s:			//LB_S        ,"lb/s"		  ,2.204622187				   ,			0							
					Factor=2.20462;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.lb_min:		//LB_MIN      ,"lb/min"	  ,132.27733122				   ,			0							
					Factor=132.277;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.lb_h:			//LB_H        ,"lb/h"		  ,7936.639872				   ,			0							
					Factor=7936.64;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.lb_d:			//LB_D        ,"lb/d"		  ,190479.3569				   ,			0							
					Factor=190479;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.stn_min:		//STN_MIN     ,"STon/min"	  ,0.06613866797			   ,			0							
					Factor=0.0661387;						Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.stn_h:		//STN_H       ,"STon/h"	      ,3.96831999				   ,			0							
					Factor=3.96832;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.stn_d:		//STN_D       ,"STon/d"	      ,95.23967966				   ,			0							
					Factor=95.2397;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.ltn_h:		//LTN_H       ,"LTon/h"	      ,3.54315					   ,			0							
					Factor=3.54315;							Offset=0.0;				BaseUnit="kg/s";						break ;
				case (int)eUnitTableIndex.ltn_d:		//LTN_D       ,"LTon/d"	      ,85.03547686				   ,			0							
					Factor=85.0355;							Offset=0.0;			    BaseUnit="kg/s";						break ;
				// density
				case (int)eUnitTableIndex.kg_cum:		//KG_CUM      ,"kg/Cum"  ,1						       ,			0							
					// kg/Cum is the density base. g/L below uses the same factor 1, so kg/Cum and
					// g/L convert one to one.
					Factor=1.00;							Offset=0.0;				BaseUnit="kg/Cum";							break ;
				case (int)eUnitTableIndex.g_cucm:		//G_CUCM      ,"g/Cucm"  ,0.001					       ,			0							
					// 1000 kg/Cum equals 1 g/Cucm. g/mL and kg/L carry the same 0.001, so
					// conversions among these three leave the number unchanged.
					Factor=0.001;							Offset=0.0;				BaseUnit="kg/Cum";							break ;
				case (int)eUnitTableIndex.lb_gal:		//LB_GAL      ,"lb/gal"  ,0.0083453791495				   ,			0							
					Factor=0.0083454;						Offset=0.0;				BaseUnit="kg/Cum";							break ;
				case (int)eUnitTableIndex.lb_cuft:		//LB_CUFT     ,"lb/Cuft" ,0.06242796				       ,			0							
					Factor=0.062428;						Offset=0.0;				BaseUnit="kg/Cum";							break ;
				case (int)eUnitTableIndex.g_ml:			//G_ML        ,"g/mL"	 ,0.001					       ,			0							
					Factor=0.001;							Offset=0.0;				BaseUnit="kg/Cum";							break ;
				case (int)eUnitTableIndex.kg_l:			//KG_L        ,"kg/L"	 ,0.001					       ,			0							
					Factor=0.001;							Offset=0.0;				BaseUnit="kg/Cum";							break ;
				case (int)eUnitTableIndex.g_l:			//G_L         ,"g/L"	 ,1							   ,			0							
					Factor=1.00;							Offset=0.0;				BaseUnit="kg/Cum";							break ;
				case (int)eUnitTableIndex.lb_cuin:		//LB_CUIN     ,"lb/Cuin" ,0.0000361279895				   ,			0							
					Factor=3.6127E-05;						Offset=0.0;				BaseUnit="kg/Cum";							break ;
				case (int)eUnitTableIndex.stn_cuyd:		//STN_CUYD    ,"STon/Cuyd",0.0008427773860			   ,			0							
					Factor=0.000842777;						Offset=0.0;				BaseUnit="kg/Cum";							break ;
				case (int)eUnitTableIndex.sgu:			//SGU         ,"SGU"		 ,unit-dependent			   ,			0							
					// SGU reports its own base string and factor 0. It matches no other unit's
					// base, and the zero factor alone would also stop conversion.
					Factor=0;								Offset=0.0;				BaseUnit="SGU";							break ;
				case (int)eUnitTableIndex.twddeg:		//TWDDEG      ,"degTwad" ,unit-dependent			   ,			0							
					// degTwad shares base kg/Cum with the real density units, so the base test
					// passes. The zero factor is what keeps UnitConversion from doing any
					// arithmetic with it.
					Factor=0;								Offset=0.0;				BaseUnit="kg/Cum";							break ;
				case (int)eUnitTableIndex.bhv:			//BHV         ,"degBaum hv",unit-dependent		       ,			0							
					Factor=0;								Offset=0.0;				BaseUnit="kg/Cum";							break ;
				case (int)eUnitTableIndex.blt:			//BLT         ,"degBaum lt",unit-dependent		       ,			0							
					Factor=0;								Offset=0.0;				BaseUnit="kg/Cum";							break ;
				case (int)eUnitTableIndex.degapi:		//DEGAPI      ,"degAPI"  ,unit-dependent			   ,			0							
					Factor=0;								Offset=0.0;				BaseUnit="kg/Cum";							break ;
				// viscosity
				case (int)eUnitTableIndex.cst:			//CST         ,"cSt"	 ,1							   ,			0							
					// cSt and cP each report their own base string, so kinematic and dynamic
					// viscosity values are never converted into each other.
					Factor=1.00;							Offset=0.0;				BaseUnit="cSt";							break ;
				case (int)eUnitTableIndex.cp:			//CP          ,"cP"		 ,1.0							   ,			0							
					Factor=1.00;							Offset=0.0;				BaseUnit="cP";							break ;
				// Electrical
				case (int)eUnitTableIndex.volt:			//VOLT        ,"V"		,1							   ,			0								
					Factor=1.00;							Offset=0.0;				BaseUnit="V";							break ;
				case (int)eUnitTableIndex.mvolt:		//MVOLT       ,"mV"		,1000						   ,			0								
					// 1 V equals 1000 mV. 250 mV to V gives alpha = 1000, and 250 / 1000 = 0.25 V.
					Factor=1000.00;							Offset=0.0;				BaseUnit="V";							break ;
				case (int)eUnitTableIndex.ampmilli:		//AMPMILLI    ,"mA"		,1						       ,			0								
					// mA has its own base and no other current unit shares it, so an mA value can
					// only convert to mA itself.
					Factor=1.00;							Offset=0.0;				BaseUnit="mA";							break ;
				case (int)eUnitTableIndex.ohm:			//OHM         ,"ohm"	  ,1.0						   ,			0								
					Factor=1.00;							Offset=0.0;				BaseUnit="ohm";							break ;
				case (int)eUnitTableIndex.kohm:			//KOHM        ,"kO"		,0.001					       ,			0								
					// 1 ohm equals 0.001 kO. 4700 ohm to kO gives alpha = 1 / 0.001 = 1000, and
					// 4700 / 1000 = 4.7 kO.
					Factor=0.001;							Offset=0.0;				BaseUnit="ohm";							break ;
				case (int)eUnitTableIndex.kwh:			//KWH         ,"kWh"	  ,0.001					   ,			0								
					// The energy base string only has to match across the energy cases. The
					// factors do the scaling: 36 MJ to kWh gives alpha = 0.0036 / 0.001 = 3.6, and
					// 36 / 3.6 = 10 kWh.
					Factor=0.001;							Offset=0.0;				BaseUnit="1000kWh";							break ;
				case (int)eUnitTableIndex.dtherm:		//DTHERM      ,"datherm"
					Factor=0.000341214;						Offset=0.0;				BaseUnit="1000kWh";							break ;
				case (int)eUnitTableIndex.ftlbf:		//FTLBF       ,"ft lbf"
					Factor=2655.22;							Offset=0.0;				BaseUnit="1000kWh";							break ;
				case (int)eUnitTableIndex.mj:			//MJ          ,"MJ"
					Factor=0.0036;							Offset=0.0;				BaseUnit="1000kWh";							break ;
				case (int)eUnitTableIndex.btu:			//BTU         ,"Btu"
					Factor=3.41214;							Offset=0.0;				BaseUnit="1000kWh";							break ;
				case (int)eUnitTableIndex.mcal:			//MCAL        ,"Mcal"
					Factor=0.000859845;						Offset=0.0;				BaseUnit="1000kWh";							break ;
				case (int)eUnitTableIndex.kw:			//KW          ,"kW"		,1.00e-3					   ,			0								
					// Power uses a base string separate from energy, so kW and kWh values pass
					// through UnitConversion unchanged when converted into each other.
					Factor=0.001;							Offset=0.0;				BaseUnit="1000kW";							break ;
				case (int)eUnitTableIndex.hp:			//HP          ,"hp"
					// 100 kW to hp gives alpha = 0.001 / 0.00134102 ≈ 0.7457, and 100 / 0.7457 ≈
					// 134.1 hp.
					Factor=0.00134102;						Offset=0.0;				BaseUnit="1000kW";							break ;
				case (int)eUnitTableIndex.mcal_h:		//MCAL_H      ,"Mcal/h"	,0.0008598452548			   ,			0								
					Factor=0.000859845;						Offset=0.0;				BaseUnit="1000kW";							break ;
				case (int)eUnitTableIndex.mj_h:			//MJ_H        ,"MJ/h"	,0.0036						   ,			0								
					Factor=0.0036;							Offset=0.0;				BaseUnit="1000kW";							break ;
				case (int)eUnitTableIndex.btu_h:		//BTU_H       ,"Btu/h"	,3.414428686				   ,			0								
					Factor=3.41443;							Offset=0.0;				BaseUnit="1000kW";							break ;
				case (int)eUnitTableIndex.hz:			//HZ          ,"Hz"		,unit-dependent				   ,		    0								
					// Hz and the following cases return factor 0 with their own name as base. The
					// lookup succeeds, but UnitConversion leaves such values as they are.
					Factor=0.00;							Offset=0.0;				BaseUnit="Hz";							break ;
				case (int)eUnitTableIndex.umho:			//UMHO        ,"uMho"	,unit-dependent				   ,		    0								
					Factor=0.00;							Offset=0.0;				BaseUnit="uMho";							break ;
				case (int)eUnitTableIndex.percent:		//PERCENT     ,"%"		,unit-dependent				   ,		    0								
					Factor=0.00;							Offset=0.0;				BaseUnit="%";							break ;
				case (int)eUnitTableIndex.ph:			//PH          ,"pH"		,unit-dependent				   ,		    0								
					Factor=0.00;							Offset=0.0;				BaseUnit="pH";							break ;
				case (int)eUnitTableIndex.mscm:			//MSCM        ,"mS/cm"	,unit-dependent				   ,		    0								
					Factor=0.00;							Offset=0.0;				BaseUnit="mS/cm";							break ;
				case (int)eUnitTableIndex.uscm:			//USCM        ,"uS/cm"	,unit-dependent				   ,		    0								
					Factor=0.00;							Offset=0.0;				BaseUnit="uS/cm";							break ;
				case (int)eUnitTableIndex.bx_:			//BX_         ,"degBrix",unit-dependent			       ,		    0							
					Factor=0.00;							Offset=0.0;				BaseUnit="degBrix";							break ;
				case (int)eUnitTableIndex.dbtetwtpc:	//DBTETWTPC   ,"% sol-wt",unit-dependent			   ,		    0								
					Factor=0.00;							Offset=0.0;				BaseUnit="% sol-wt";							break ;
				case (int)eUnitTableIndex.dbteavlpc:	//DBTEAVLPC   ,"% sol-vol",unit-dependent			   ,		    0								
					Factor=0.00;							Offset=0.0;				BaseUnit="% sol-vol";							break ;
				case (int)eUnitTableIndex.dgualbll:		//DGUALBLL    ,"degBall",unit-dependent			       ,		    0							
					Factor=0.00;							Offset=0.0;				BaseUnit="degBall";							break ;
				case (int)eUnitTableIndex.pfvlpcvl_:	//PFVLPCVL_   ,"proof/vol",unit-dependent			   ,		    0								
					Factor=0.00;							Offset=0.0;				BaseUnit="proof/vol";							break ;
				case (int)eUnitTableIndex.pfmspcms:		//PFMSPCMS    ,"proof/mass",unit-dependent			   ,		    0								
					Factor=0.00;							Offset=0.0;				BaseUnit="proof/mass";							break ;
				case (int)eUnitTableIndex.ppm:			//PPM         ,"ppm"	 ,1							   ,			0							
					// ppm is its own base with factor 1, and ppb is the only unit that shares it.
					Factor=1.00;							Offset=0.0;				BaseUnit="ppm";							break ;
				case (int)eUnitTableIndex.ppb:			//PPB         ,"ppb"	 ,1000						   ,			0							
					// 2500 ppb to ppm gives alpha = 1000 / 1 = 1000, and 2500 / 1000 = 2.5 ppm.
					Factor=1000.00;							Offset=0.0;				BaseUnit="ppm";							break ;
				case (int)eUnitTableIndex.prst:			//PRST        ,"% Stm Qual" ,unit-dependent		   ,		    0							
					Factor=0.00;							Offset=0.0;				BaseUnit="% Stm Qual";							break ;
				case (int)eUnitTableIndex.stndvct:		//STNDVCT     ,"ft.in16" ,unit-dependent			   ,		    0							
					Factor=0.00;							Offset=0.0;				BaseUnit="ft.in16";							break ;
				case (int)eUnitTableIndex.rstlbsk:		//RSTLBSK     ,"Cuft/lb" ,unit-dependent			   ,		    0							
					Factor=0.00;							Offset=0.0;				BaseUnit="Cuft/lb";							break ;
				case (int)eUnitTableIndex.faraph:		//FARPH       ,"pF"	     ,unit-dependent			   ,		    0							
					Factor=0.00;							Offset=0.0;				BaseUnit="pF";							break ;
				case (int)eUnitTableIndex.pln_:			//PLN_        ,"% plato" ,unit-dependent			   ,		    0							
					Factor=0.00;							Offset=0.0;				BaseUnit="% plato";							break ;

				// This case takes both null and unknown units. All outputs are still assigned, as
				// out parameters require, and the base echoes the input string. The false result
				// makes UnitConversion skip the second lookup or the arithmetic.
				default:								Factor=0.0;				Offset=0.0;          BaseUnit=Unit;	bRetVal=false;break ;					  
               
               
			}
			// True for every string in the table, including factor-0 units. False only when the
			// default case ran.
			return bRetVal;

		}

		/// <summary>
		/// Converts a value of a certain unit and unitId (baseId of the Device driver) to a new unit and unitId.
		/// </summary>
		/// <param name="newUnitId"></param>
		/// <param name="oldUnitValue"></param>
		/// <param name="oldUnitId"></param>
		/// <returns></returns>
		public static double UnitConversion(ushort newUnitId, double oldUnitValue, ushort oldUnitId)
		{
			// Starts as the input, so every path that does not convert returns the value as given.
			double retval=oldUnitValue;
			 
			// An old unit id of 0 skips all work. Neither unit is looked up and the input value is
			// returned unchanged.
			if (oldUnitId != 0)
			{
				// The ids are turned into unit strings, and these strings are what UnitLookup
				// matches against its keys. An id whose string is not a key is handled like an
				// unknown unit.
				string newUnit = AttributeIdTable.CAttributeIdTable.GetString(newUnitId);//Reverse-Lookup of Unitstring
				string oldUnit = AttributeIdTable.CAttributeIdTable.GetString(oldUnitId);
				
				bool bRetVal=false;
				double firstFactor;
				double firstOffset;
				// The new-unit outputs need start values because the second lookup may not run.
				// The first lookup always assigns its outputs through its out parameters.
				double newFactor = 0;
				double newOffset = 0;
				string firstBaseUnit;
				string newBaseUnit = null;
				
				// The old unit is looked up first. If it is unknown, the new unit is never looked
				// up and the input value is kept.
				bRetVal=UnitLookup(oldUnit, out firstFactor, out firstOffset, out firstBaseUnit);
				
				if (bRetVal)
				{
					bRetVal=UnitLookup(newUnit, out newFactor, out newOffset, out newBaseUnit);
				}
				if (bRetVal)
				{
					// Units of different quantities, such as Pa and Cum, report different base
					// strings and are never converted, nor are unit-dependent units (factor 0).
					if (firstBaseUnit == newBaseUnit && firstFactor != 0 && newFactor != 0)
					{
						// Dividing by firstFactor takes the old value to the base unit, and
						// multiplying by newFactor takes it on to the new unit; both steps merge
						// into one division by alpha. Example: 100 kPa to psi gives alpha = 0.001
						// / 0.000145038 ≈ 6.8948, so about 14.5038 psi.
						double alpha         = firstFactor / newFactor;//Umrechnung der Basiseinheiten
						// The offset difference is scaled by the new unit's factor. It is zero for
						// every unit whose offset is 0; 0 degC to degF gives 0 * 1.8 + 32 = 32.
						double delta         = (firstOffset - newOffset) * newFactor;//Umrechnung des Offset
						// Reverse temperature case: 212 degF to degC gives alpha = 1.8 / 1 = 1.8
						// and delta = 17.7778 * 1 = 17.7778, so 212 / 1.8 - 17.7778 = 100.
						retval  = oldUnitValue / alpha - delta;
					}
					
				}
				
			}
			// Returns the converted value, or the original input when the old id was 0, a lookup
			// failed, the bases differed or a factor was 0.
			return retval;
		}
	}
}
