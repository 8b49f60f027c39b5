/*
 * Carries the DTM and invoke id into thread pool work items. The up/download and online print
 * workers read m_Owner and m_invokeID, and the online export worker also reads m_strFileName.
 */
namespace DDFDTFrameWork
{
	/// <summary>
	/// Summary description for OnlineContainer.
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class CallUpDownloadContainer
	{
		/// <summary>
		/// Typed as object, so each worker casts it back to the DTM type it needs.
		/// </summary>
		public object	m_Owner;
		public string	m_invokeID;

		public CallUpDownloadContainer(object o, string invokeID)
		{
			m_Owner = o;
			m_invokeID = invokeID;
		}
	}

	/// <summary>
	/// Summary description for CallExportContainer.
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class CallExportContainer
	{
		public CWGenericBase.CWBaseDTM	m_DTMModule;
		public string					m_invokeID;
        public string                   m_strFileName;

		public CallExportContainer(CWGenericBase.CWBaseDTM DTMModule, string invokeID, string strFileName)
		{
			m_DTMModule = DTMModule;
			m_invokeID = invokeID;
            m_strFileName = strFileName;
		}
	}
}
