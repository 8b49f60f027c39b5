/*
 * Writes a browsed menu tree to a text file by handling browse events. EnterMenu writes a header
 * and ExitMenu writes a blank line, and both keep an indent prefix based on the menu level.
 * FoundVariable writes label, value and unit lines at that indent. Progress is reported to the DTM
 * per finished top-level menu, and Release must be called to close the file.
 */
namespace DDFDTFrameWork
{
	using DeviceDriverAccess;
	using System;
    using System.IO;
    using CWGenericBase;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class TextExport : IBrowseModuleEvents
	{		
		StreamWriter _streamWriter;
		int _nMenusDone = 0;
		int _nRootMenus;               
		int _iCurrentLevel = 0;
		string _strPrefix = "";
		CWBaseDTM _DTMModule;

        public TextExport(string strFileName, CWBaseDTM DTMModule)
		{
			_streamWriter = File.CreateText(strFileName);
			_DTMModule = DTMModule;
		}

        public void Release()
		{
			_streamWriter.Close();
			_streamWriter = null;
		}

        public void BeginBrowsing()
		{
			_DTMModule.Events.OnProgress("Export ...",0,true);	
		}
		
		public void FoundRootMenus(string[] strRootMenus)
		{
			_nRootMenus = strRootMenus.Length;
		}

		public void FoundVariable(string strVarId,string strVarLabel,string strVarDescription,string strValue,string strUnit)
		{
			_streamWriter.WriteLine(_strPrefix+strVarLabel + ": " + strValue + " " + strUnit);
		}

		public void EnterMenu(string strMenuId,string strMenuName,int iLevel)
		{	
			// The header uses the enclosing level's indent; only afterwards is the prefix set to
			// two spaces per level, e.g. level 2 gives four spaces.
			_streamWriter.WriteLine(_strPrefix+"--- "+strMenuName+"---");
			_strPrefix = "";
			for(int i=0;i<iLevel;i++)
				_strPrefix += "  ";
			_iCurrentLevel = iLevel;
		}

		public void FoundMethod(string strMethodId,string strMethodLabel,string strMethodDescription)
		{
		}
		
		public void ExitMenu(string strMenuId,string strMenuName, int iLevel)
		{
			_strPrefix = "";
			// Restores the parent's indent of iLevel-1 pairs of spaces, which is none for levels 0
			// and 1.
			for(int i=0;i<iLevel-1;i++)
				_strPrefix += "  ";

			_streamWriter.WriteLine("  ");
			_iCurrentLevel = iLevel-1;

			if(iLevel == 0)
			{
				_nMenusDone++;
				// Counts finished top-level menus against FoundRootMenus' count, e.g. 1 of 4 gives
				// 25; that count must be set first and be non-zero.
				_DTMModule.Events.OnProgress("Export ...",Convert.ToInt16((_nMenusDone*100)/_nRootMenus),true);
			}
		}

		public void EndBrowsing()
		{	_DTMModule.Events.OnProgress("Export ...",100,false);	}
	}
}
