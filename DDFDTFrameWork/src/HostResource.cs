/*
 * Provides a fixed five-row menu table of identifier, kind and an empty third column, built in the
 * constructor; GetMenuElements returns that same array for any scope or menu name passed in.
 */
namespace DDFDTFrameWork
{
	using System.Runtime.InteropServices;
    using CWGenericBase;

	[ComVisible(false)]
	public class HostResource : PacResource
	{
		private CWBaseDTM _DTMModule;
		private string[,] _strMenuEntries;

		public HostResource(CWBaseDTM DTMModule)
			: base(DTMModule)
		{
			string[,] strMenuEntries = 
			{
				{"__DDC_ADDONS.0.PD_TAG", "VAR", ""},
				{"__DDC_ADDONS.0.DEV_ID", "VAR", ""},
				{"__DDC_ADDONS.0.NODE_ADDRESS", "VAR", ""},
				{"__DDC_ADDONS.0.testblubber", "VAR", ""},
				{"__RESOURCE_BLOCK_2.0.DEV_REV", "VAR", ""},
			};
			this._strMenuEntries = strMenuEntries;
			_DTMModule = DTMModule;
		}


        public string[,] GetMenuElements(string strScope,string strMenuName)
		{
			return _strMenuEntries;
		}
	}
}
