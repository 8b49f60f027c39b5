// Stands in for IiPlotX, the interface of the iPlotX ActiveX chart control in the iPlotLibrary
// interop assembly; only the members AxiPlotX calls.
namespace iPlotLibrary
{
    /// <summary>
    /// Declared without the ComImport and Guid attributes that the interface in the iPlotLibrary
    /// interop assembly carries, so a COM object of the chart control cannot be cast to it. Only
    /// managed types can implement it, and none of its members reaches a chart.
    /// </summary>
    public interface IiPlotX
    {
        int DataViewZHorz { get; set; }
        int DataViewZVert { get; set; }
        bool XYAxesReverse { get; set; }
        int OuterMarginLeft { get; set; }
        int OuterMarginTop { get; set; }
        int OuterMarginRight { get; set; }
        int OuterMarginBottom { get; set; }
        TxPrinterOrientation PrintOrientation { get; set; }
        double PrintMarginLeft { get; set; }
        double PrintMarginTop { get; set; }
        double PrintMarginRight { get; set; }
        double PrintMarginBottom { get; set; }
        bool PrintShowDialog { get; set; }
        int UpdateFrameRate { get; set; }
        uint BackGroundColor { get; set; }
        TxiBevelStyle BorderStyle { get; set; }
        bool AutoFrameRate { get; set; }
        int XAxisCount { get; }
        int YAxisCount { get; }
        int LegendCount { get; }
        int ToolBarCount { get; }
        int DataViewCount { get; }
        int ChannelCount { get; }
        bool HintsShow { get; set; }
        int HintsPause { get; set; }
        int HintsHidePause { get; set; }
        bool TitleVisible { get; set; }
        string TitleText { get; set; }
        TxiPlotDataFileFormat DataFileFormat { get; set; }
        string LastPropertiesFileName { get; }
        string LastDataFileName { get; }
        TxiPlotReferenceType AnnotationDefaultReference { get; set; }
        TxiPlotReferenceIndividual AnnotationDefaultReferencePositionX { get; set; }
        TxiPlotReferenceIndividual AnnotationDefaultReferencePositionY { get; set; }
        TxiPlotReferenceIndividual AnnotationDefaultReferenceSizeX { get; set; }
        TxiPlotReferenceIndividual AnnotationDefaultReferenceSizeY { get; set; }
        double PrintXStart { get; set; }
        double PrintXStop { get; set; }
        double PrinterPaperWidthInches { get; }
        double PrinterPaperHeightInches { get; }
        double PrinterPaperWidthCentimeters { get; }
        double PrinterPaperHeightCentimeters { get; }
        int PrinterPaperWidthPixels { get; }
        int PrinterPaperHeightPixels { get; }
        iPlotChannelX GetChannelByName(string value);
        iPlotChannelX get_Channel(int index);
        void PrintAdjustXSpanToMinutesPerMillimeter(double minutesPerMillimeter);
        void PrintSizeToFillPage();
        void PreviewChart();
        void RefreshLayoutManager();
        void SaveImageToPNG(string fileName, int compression);
        object GetBytesPNG(int compression);
        iPlotAnnotationX GetAnnotationByName(string value);
        iPlotLabelX GetLabelByName(string value);
        iPlotLimitX GetLimitByName(string value);
        iPlotDataCursorX GetDataCursorByName(string value);
        iPlotDataViewX GetDataViewByName(string value);
        iPlotAxisX GetYAxisByName(string value);
        iPlotAxisX GetXAxisByName(string value);
        iPlotTableX GetTableByName(string value);
        iPlotLegendX GetLegendByName(string value);
        iPlotToolBarX GetToolBarByName(string value);
        int GetTableIndexByName(string value);
        int GetLimitIndexByName(string value);
        int GetLabelIndexByName(string value);
        int GetDataCursorIndexByName(string value);
        int GetAnnotationIndexByName(string value);
        int GetLegendIndexByName(string value);
        int GetToolBarIndexByName(string value);
        int GetDataViewIndexByName(string value);
        void ImageListAdd(int imageListIndex, stdole.IPictureDisp aPicture);
        void TransferChannelData(int sourceChannelIndex, int destinationChannelIndex, int startIndex, int stopIndex);
        void ReCalcLayout();
        void RemoveAllTables();
        void DeleteTable(int index);
        int AddTable();
        iPlotTableX get_Table(int index);
        void ImageListLoadFromResourceName(int imageListIndex, uint instance, string resName);
        void ImageListLoadFromResourceID(int imageListIndex, uint instance, int resID);
        void ImageListClear(int imageListIndex);
        void iPaintToDC(int x, int y, bool transparent, int dC);
        void LoadAnnotationsFromFile(string fileName);
        void SaveAnnotationsToFile(string fileName);
        int GetObjectPointer();
        object GetBytesJPEG(int compression, bool progressive);
        void RemoveAllLabels();
        void DeleteLabel(int index);
        int AddLabel();
        iPlotLabelX get_Labels(int index);
        string GetTranslationReplacementString(int index);
        string GetTranslationOriginalString(int index);
        int TranslationCount();
        int AddTranslation(string originalString, string replacementString);
        void DeleteTranslation(int index);
        void RemoveAllTranslations();
        void LoadTranslationsFromFile(string fileName);
        void SaveTranslationsToFile(string fileName);
        void SaveImageToJPEG(string fileName, int compression, bool progressive);
        void SaveImageToMetaFile(string fileName);
        void SaveImageToBitmap(string fileName);
        void RemoveAllLimits();
        void DeleteLimit(int index);
        int AddLimit();
        iPlotLimitX get_Limit(int index);
        void RemoveAllDataCursors();
        void DeleteDataCursor(int index);
        int AddDataCursor();
        iPlotDataCursorX get_DataCursor(int index);
        void LogDeactivate();
        void LogActivate(bool append);
        void LoadDataFromFile(string fileName);
        void SaveDataToFile(string fileName);
        void LoadPropertiesFromFile(string fileName);
        void SavePropertiesToFile(string fileName);
        double GetNow();
        void AddDataArray(double xValue, object data);
        void ClearAllData();
        void Unlock();
        void Lock();
        void EndUpdate();
        void BeginUpdate();
        void RepaintAll();
        stdole.IPictureDisp GetSnapShotPicture();
        void Save();
        void CopyToClipBoard();
        void PrintChart();
        int GetYAxisIndexByName(string value);
        int GetXAxisIndexByName(string value);
        int GetChannelIndexByName(string value);
        iPlotAnnotationX get_Annotation(int index);
        int AddAnnotation();
        void DeleteAnnotation(int index);
        void RemoveAllAnnotations();
        void ShowPropertyEditor();
        void DeleteDataView(int index);
        void DeleteChannel(int index);
        void DeleteYAxis(int index);
        void DeleteXAxis(int index);
        void DeleteLegend(int index);
        void DeleteToolBar(int index);
        void RemoveAllChannels();
        void RemoveAllDataViews();
        void RemoveAllToolBars();
        void RemoveAllLegends();
        void RemoveAllYAxes();
        void RemoveAllXAxes();
        int AddChannel();
        int AddDataView();
        int AddToolBar();
        int AddLegend();
        int AddYAxis();
        int AddXAxis();
        void EnableAllTracking();
        void DisableAllTracking();
        void EnableLayoutManager();
        void DisableLayoutManager();
        iPlotDataViewX get_DataView(int index);
        iPlotToolBarX get_ToolBar(int index);
        iPlotLegendX get_Legend(int index);
        iPlotAxisX get_YAxis(int index);
        iPlotAxisX get_XAxis(int index);
        void AboutBox();
        double TitleMargin { get; set; }
        stdole.IFontDisp TitleFont { get; set; }
        uint TitleFontColor { get; set; }
        int AnnotationCount { get; }
        bool UserCanEditObjects { get; set; }
        string LogFileName { get; set; }
        int LogBufferSize { get; set; }
        bool LoggingActive { get; }
        int ComponentHandle { get; }
        int DataCursorCount { get; }
        int LimitCount { get; }
        int LabelCount { get; }
        bool OptionSaveAllProperties { get; set; }
        stdole.IFontDisp HintsFont { get; set; }
        uint HintsFontColor { get; set; }
        stdole.IFontDisp AnnotationDefaultFont { get; set; }
        uint AnnotationDefaultFontColor { get; set; }
        TxBrushStyle AnnotationDefaultBrushStlye { get; set; }
        uint AnnotationDefaultBrushColor { get; set; }
        TxPenStyle AnnotationDefaultPenStlye { get; set; }
        uint AnnotationDefaultPenColor { get; set; }
        int AnnotationDefaultPenWidth { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        bool UserCanAddRemoveChannels { get; set; }
        bool Visible { get; set; }
        bool Enabled { get; set; }
        TxiPlotFormStyle EditorFormStyle { get; set; }
        TxiPlotExportFormat CopyToClipBoardFormat { get; set; }
        string PrintDocumentName { get; set; }
        string PrinterName { get; set; }
        bool ClipAnnotationsToAxes { get; set; }
        bool BackGroundGradientEnabled { get; set; }
        TxiFillDirection BackGroundGradientDirection { get; set; }
        uint BackGroundGradientStartColor { get; set; }
        uint BackGroundGradientStopColor { get; set; }
        int TableCount { get; }
        TxiPlotDataFileColumnSeparator DataFileColumnSeparator { get; set; }
    }
}
