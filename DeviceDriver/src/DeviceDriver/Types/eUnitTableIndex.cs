/*
 * Gives each unit a fixed integer position, counted from zero in declaration order, for use as an
 * index into a table of unit texts.
 */
namespace DeviceDriver.Types
{
	/// <summary>
	/// The units of CUnitConversion, numbered as its lookup table numbers their texts.
	/// </summary>
	internal enum eUnitTableIndex
	{
		/// <summary>
		/// The values are implicit: degC is 0, degF 1, Kelvin 3, and each later name is one more,
		/// so inserting, removing or reordering a name renumbers every unit after it.
		/// </summary>
		degC, degF, degR, Kelvin, Pa, inH2O, inHg, ftH2O, mmH2O, mmHg, psi, bar, mbar, gscm, gcm2, kgscm,
		/// <summary>
		/// inh2o is a separate member from inH2O because C# names are case-sensitive, so the two
		/// have different numbers.
		/// </summary>
		kgcm2, kPa, GPa, mPa, microPa, hPa, torr, atm, MPa, inh2o, inWacl, mmh2oat4, mmwacl, cum_s,
		cuftp_min, gal_min, l_min, imperialgal_min, cum_h, gal_s, mgd, l_s, mld, cuftp_s, cuftp_d, cum_d,
		imperialgal_h, imperialgal_d, nmlcum_h, nml_h, stdcuft_min, cuftp_h, cum_min, barl_s, barl_min,
		barl_h, barl_d, gal_h, imperialgal_s, l_h, gal_d, meter_s, feet_s, meter_h, inch_s, cum, gal, l,
		imperialgal, barl, bush, cy, cuftp, cuin, barl_liq, nmlcum, nml, stdcuft, hl, meter, feet, inch,
		cm, mm, sec_, min_, hr_, day_, kg, grams, metric_ton, lb, stn, ltn, ounce, kg_s, g_s, g_min, g_h,
		kg_min, kg_h, kg_d, mt_min, mt_h, mt_d, lb_s, lb_min, lb_h, lb_d, stn_min, stn_h, stn_d, ltn_h,
		ltn_d, kg_cum, g_cucm, lb_gal, lb_cuft, g_ml, kg_l, g_l, lb_cuin, stn_cuyd, sgu, twddeg, bhv, blt,
		degapi, cst, cp, volt, mvolt, ampmilli, ohm, kohm, kwh, dtherm, ftlbf, mj, btu, mcal, kw, hp,
		mcal_h, mj_h, btu_h, hz, umho, percent, ph, mscm, uscm, bx_, dbtetwtpc, dbteavlpc, dgualbll,
		pfvlpcvl_, pfmspcms, ppm, ppb, prst, stndvct, rstlbsk, faraph, pln_
	}
}
