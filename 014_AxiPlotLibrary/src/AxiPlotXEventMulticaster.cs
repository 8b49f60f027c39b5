namespace AxiPlotLibrary
{
    /// <summary>
    /// Handles IiPlotXEvents interface exposed by iPlotX control
    /// </summary>
    public class AxiPlotXEventMulticaster : iPlotLibrary.IiPlotXEvents
    {
        private AxiPlotX parent;

        public AxiPlotXEventMulticaster(AxiPlotX parent)
        {
            this.parent = parent;
        }

        public virtual void OnBeforePrintPage(int pageIndex, bool lastPage)
        {
            IiPlotXEvents_OnBeforePrintPageEvent e = new IiPlotXEvents_OnBeforePrintPageEvent(pageIndex, lastPage);
            this.parent.RaiseOnOnBeforePrintPage(this.parent, e);
        }

        public virtual void OnAnnotationResizeUser(int index)
        {
            IiPlotXEvents_OnAnnotationResizeUserEvent e = new IiPlotXEvents_OnAnnotationResizeUserEvent(index);
            this.parent.RaiseOnOnAnnotationResizeUser(this.parent, e);
        }

        public virtual void OnAnnotationMoveUser(int index)
        {
            IiPlotXEvents_OnAnnotationMoveUserEvent e = new IiPlotXEvents_OnAnnotationMoveUserEvent(index);
            this.parent.RaiseOnOnAnnotationMoveUser(this.parent, e);
        }

        public virtual void OnMouseUpDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseUpDataPointEvent e = new IiPlotXEvents_OnMouseUpDataPointEvent(channelIndex, dataIndex, button, shift, x, y);
            this.parent.RaiseOnOnMouseUpDataPoint(this.parent, e);
        }

        public virtual void OnMouseMoveDataPoint(int channelIndex, int dataIndex, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseMoveDataPointEvent e = new IiPlotXEvents_OnMouseMoveDataPointEvent(channelIndex, dataIndex, shift, x, y);
            this.parent.RaiseOnOnMouseMoveDataPoint(this.parent, e);
        }

        public virtual void OnMouseDownDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseDownDataPointEvent e = new IiPlotXEvents_OnMouseDownDataPointEvent(channelIndex, dataIndex, button, shift, x, y);
            this.parent.RaiseOnOnMouseDownDataPoint(this.parent, e);
        }

        public virtual void OnDataPointCustomizeHint(int channelIndex, int dataPointIndex, ref string aText)
        {
            IiPlotXEvents_OnDataPointCustomizeHintEvent e = new IiPlotXEvents_OnDataPointCustomizeHintEvent(channelIndex, dataPointIndex, aText);
            this.parent.RaiseOnOnDataPointCustomizeHint(this.parent, e);
            aText = e.aText;
        }

        public virtual void OnMouseWheelAnnotation(int index, int wheelData, short shift, int screenX, int screenY)
        {
            IiPlotXEvents_OnMouseWheelAnnotationEvent e = new IiPlotXEvents_OnMouseWheelAnnotationEvent(index, wheelData, shift, screenX, screenY);
            this.parent.RaiseOnOnMouseWheelAnnotation(this.parent, e);
        }

        public virtual void OnMouseWheelDataCursor(int index, int wheelData, short shift, int screenX, int screenY)
        {
            IiPlotXEvents_OnMouseWheelDataCursorEvent e = new IiPlotXEvents_OnMouseWheelDataCursorEvent(index, wheelData, shift, screenX, screenY);
            this.parent.RaiseOnOnMouseWheelDataCursor(this.parent, e);
        }

        public virtual void OnMouseWheelLimit(int index, int wheelData, short shift, int screenX, int screenY)
        {
            IiPlotXEvents_OnMouseWheelLimitEvent e = new IiPlotXEvents_OnMouseWheelLimitEvent(index, wheelData, shift, screenX, screenY);
            this.parent.RaiseOnOnMouseWheelLimit(this.parent, e);
        }

        public virtual void OnMouseWheelChannel(int index, int wheelData, short shift, int screenX, int screenY)
        {
            IiPlotXEvents_OnMouseWheelChannelEvent e = new IiPlotXEvents_OnMouseWheelChannelEvent(index, wheelData, shift, screenX, screenY);
            this.parent.RaiseOnOnMouseWheelChannel(this.parent, e);
        }

        public virtual void OnMouseWheelLegend(int index, int wheelData, short shift, int screenX, int screenY)
        {
            IiPlotXEvents_OnMouseWheelLegendEvent e = new IiPlotXEvents_OnMouseWheelLegendEvent(index, wheelData, shift, screenX, screenY);
            this.parent.RaiseOnOnMouseWheelLegend(this.parent, e);
        }

        public virtual void OnMouseWheelDataView(int index, int wheelData, short shift, int screenX, int screenY)
        {
            IiPlotXEvents_OnMouseWheelDataViewEvent e = new IiPlotXEvents_OnMouseWheelDataViewEvent(index, wheelData, shift, screenX, screenY);
            this.parent.RaiseOnOnMouseWheelDataView(this.parent, e);
        }

        public virtual void OnMouseWheelYAxis(int index, int wheelData, short shift, int screenX, int screenY)
        {
            IiPlotXEvents_OnMouseWheelYAxisEvent e = new IiPlotXEvents_OnMouseWheelYAxisEvent(index, wheelData, shift, screenX, screenY);
            this.parent.RaiseOnOnMouseWheelYAxis(this.parent, e);
        }

        public virtual void OnMouseWheelXAxis(int index, int wheelData, short shift, int screenX, int screenY)
        {
            IiPlotXEvents_OnMouseWheelXAxisEvent e = new IiPlotXEvents_OnMouseWheelXAxisEvent(index, wheelData, shift, screenX, screenY);
            this.parent.RaiseOnOnMouseWheelXAxis(this.parent, e);
        }

        public virtual void OnDataPointMoved(int channelIndex, int dataIndex, double oldX, double oldY, double newX, double newY)
        {
            IiPlotXEvents_OnDataPointMovedEvent e = new IiPlotXEvents_OnDataPointMovedEvent(channelIndex, dataIndex, oldX, oldY, newX, newY);
            this.parent.RaiseOnOnDataPointMoved(this.parent, e);
        }

        public virtual void OnRemoveAnnotation(int index)
        {
            IiPlotXEvents_OnRemoveAnnotationEvent e = new IiPlotXEvents_OnRemoveAnnotationEvent(index);
            this.parent.RaiseOnOnRemoveAnnotation(this.parent, e);
        }

        public virtual void OnRemoveTable(int index)
        {
            IiPlotXEvents_OnRemoveTableEvent e = new IiPlotXEvents_OnRemoveTableEvent(index);
            this.parent.RaiseOnOnRemoveTable(this.parent, e);
        }

        public virtual void OnRemoveLimit(int index)
        {
            IiPlotXEvents_OnRemoveLimitEvent e = new IiPlotXEvents_OnRemoveLimitEvent(index);
            this.parent.RaiseOnOnRemoveLimit(this.parent, e);
        }

        public virtual void OnRemoveLegend(int index)
        {
            IiPlotXEvents_OnRemoveLegendEvent e = new IiPlotXEvents_OnRemoveLegendEvent(index);
            this.parent.RaiseOnOnRemoveLegend(this.parent, e);
        }

        public virtual void OnRemoveDataView(int index)
        {
            IiPlotXEvents_OnRemoveDataViewEvent e = new IiPlotXEvents_OnRemoveDataViewEvent(index);
            this.parent.RaiseOnOnRemoveDataView(this.parent, e);
        }

        public virtual void OnRemoveDataCursor(int index)
        {
            IiPlotXEvents_OnRemoveDataCursorEvent e = new IiPlotXEvents_OnRemoveDataCursorEvent(index);
            this.parent.RaiseOnOnRemoveDataCursor(this.parent, e);
        }

        public virtual void OnRemoveYAxis(int index)
        {
            IiPlotXEvents_OnRemoveYAxisEvent e = new IiPlotXEvents_OnRemoveYAxisEvent(index);
            this.parent.RaiseOnOnRemoveYAxis(this.parent, e);
        }

        public virtual void OnRemoveXAxis(int index)
        {
            IiPlotXEvents_OnRemoveXAxisEvent e = new IiPlotXEvents_OnRemoveXAxisEvent(index);
            this.parent.RaiseOnOnRemoveXAxis(this.parent, e);
        }

        public virtual void OnRemoveChannel(int index)
        {
            IiPlotXEvents_OnRemoveChannelEvent e = new IiPlotXEvents_OnRemoveChannelEvent(index);
            this.parent.RaiseOnOnRemoveChannel(this.parent, e);
        }

        public virtual void OnAddAnnotation(int index)
        {
            IiPlotXEvents_OnAddAnnotationEvent e = new IiPlotXEvents_OnAddAnnotationEvent(index);
            this.parent.RaiseOnOnAddAnnotation(this.parent, e);
        }

        public virtual void OnAddTable(int index)
        {
            IiPlotXEvents_OnAddTableEvent e = new IiPlotXEvents_OnAddTableEvent(index);
            this.parent.RaiseOnOnAddTable(this.parent, e);
        }

        public virtual void OnAddLimit(int index)
        {
            IiPlotXEvents_OnAddLimitEvent e = new IiPlotXEvents_OnAddLimitEvent(index);
            this.parent.RaiseOnOnAddLimit(this.parent, e);
        }

        public virtual void OnAddLegend(int index)
        {
            IiPlotXEvents_OnAddLegendEvent e = new IiPlotXEvents_OnAddLegendEvent(index);
            this.parent.RaiseOnOnAddLegend(this.parent, e);
        }

        public virtual void OnAddDataView(int index)
        {
            IiPlotXEvents_OnAddDataViewEvent e = new IiPlotXEvents_OnAddDataViewEvent(index);
            this.parent.RaiseOnOnAddDataView(this.parent, e);
        }

        public virtual void OnAddDataCursor(int index)
        {
            IiPlotXEvents_OnAddDataCursorEvent e = new IiPlotXEvents_OnAddDataCursorEvent(index);
            this.parent.RaiseOnOnAddDataCursor(this.parent, e);
        }

        public virtual void OnAddYAxis(int index)
        {
            IiPlotXEvents_OnAddYAxisEvent e = new IiPlotXEvents_OnAddYAxisEvent(index);
            this.parent.RaiseOnOnAddYAxis(this.parent, e);
        }

        public virtual void OnAddXAxis(int index)
        {
            IiPlotXEvents_OnAddXAxisEvent e = new IiPlotXEvents_OnAddXAxisEvent(index);
            this.parent.RaiseOnOnAddXAxis(this.parent, e);
        }

        public virtual void OnAddChannel(int index)
        {
            IiPlotXEvents_OnAddChannelEvent e = new IiPlotXEvents_OnAddChannelEvent(index);
            this.parent.RaiseOnOnAddChannel(this.parent, e);
        }

        public virtual void OnBeforeToolBarButtonClick(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType, ref bool cancel)
        {
            IiPlotXEvents_OnBeforeToolBarButtonClickEvent e = new IiPlotXEvents_OnBeforeToolBarButtonClickEvent(index, buttonType, cancel);
            this.parent.RaiseOnOnBeforeToolBarButtonClick(this.parent, e);
            cancel = e.cancel;
        }

        public virtual void OnYAxisMinSpanChangeFinished(int index, double oldMin, double oldSpan, double newMin, double newSpan)
        {
            IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e = new IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent(index, oldMin, oldSpan, newMin, newSpan);
            this.parent.RaiseOnOnYAxisMinSpanChangeFinished(this.parent, e);
        }

        public virtual void OnXAxisMinSpanChangeFinished(int index, double oldMin, double oldSpan, double newMin, double newSpan)
        {
            IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e = new IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent(index, oldMin, oldSpan, newMin, newSpan);
            this.parent.RaiseOnOnXAxisMinSpanChangeFinished(this.parent, e);
        }

        public virtual void OnAfterPaint()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnAfterPaint(this.parent, e);
        }

        public virtual void OnMouseMoveAnnotation(int index, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseMoveAnnotationEvent e = new IiPlotXEvents_OnMouseMoveAnnotationEvent(index, shift, x, y);
            this.parent.RaiseOnOnMouseMoveAnnotation(this.parent, e);
        }

        public virtual void OnMouseMoveDataCursor(int index, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseMoveDataCursorEvent e = new IiPlotXEvents_OnMouseMoveDataCursorEvent(index, shift, x, y);
            this.parent.RaiseOnOnMouseMoveDataCursor(this.parent, e);
        }

        public virtual void OnMouseMoveLimit(int index, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseMoveLimitEvent e = new IiPlotXEvents_OnMouseMoveLimitEvent(index, shift, x, y);
            this.parent.RaiseOnOnMouseMoveLimit(this.parent, e);
        }

        public virtual void OnMouseMoveChannel(int index, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseMoveChannelEvent e = new IiPlotXEvents_OnMouseMoveChannelEvent(index, shift, x, y);
            this.parent.RaiseOnOnMouseMoveChannel(this.parent, e);
        }

        public virtual void OnMouseMoveLegend(int index, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseMoveLegendEvent e = new IiPlotXEvents_OnMouseMoveLegendEvent(index, shift, x, y);
            this.parent.RaiseOnOnMouseMoveLegend(this.parent, e);
        }

        public virtual void OnMouseMoveDataView(int index, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseMoveDataViewEvent e = new IiPlotXEvents_OnMouseMoveDataViewEvent(index, shift, x, y);
            this.parent.RaiseOnOnMouseMoveDataView(this.parent, e);
        }

        public virtual void OnMouseMoveYAxis(int index, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseMoveYAxisEvent e = new IiPlotXEvents_OnMouseMoveYAxisEvent(index, shift, x, y);
            this.parent.RaiseOnOnMouseMoveYAxis(this.parent, e);
        }

        public virtual void OnMouseMoveXAxis(int index, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseMoveXAxisEvent e = new IiPlotXEvents_OnMouseMoveXAxisEvent(index, shift, x, y);
            this.parent.RaiseOnOnMouseMoveXAxis(this.parent, e);
        }

        public virtual void OnMouseUpAnnotation(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseUpAnnotationEvent e = new IiPlotXEvents_OnMouseUpAnnotationEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseUpAnnotation(this.parent, e);
        }

        public virtual void OnMouseUpDataCursor(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseUpDataCursorEvent e = new IiPlotXEvents_OnMouseUpDataCursorEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseUpDataCursor(this.parent, e);
        }

        public virtual void OnMouseUpLimit(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseUpLimitEvent e = new IiPlotXEvents_OnMouseUpLimitEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseUpLimit(this.parent, e);
        }

        public virtual void OnMouseUpChannel(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseUpChannelEvent e = new IiPlotXEvents_OnMouseUpChannelEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseUpChannel(this.parent, e);
        }

        public virtual void OnMouseUpLegend(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseUpLegendEvent e = new IiPlotXEvents_OnMouseUpLegendEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseUpLegend(this.parent, e);
        }

        public virtual void OnMouseUpDataView(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseUpDataViewEvent e = new IiPlotXEvents_OnMouseUpDataViewEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseUpDataView(this.parent, e);
        }

        public virtual void OnMouseUpYAxis(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseUpYAxisEvent e = new IiPlotXEvents_OnMouseUpYAxisEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseUpYAxis(this.parent, e);
        }

        public virtual void OnMouseUpXAxis(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseUpXAxisEvent e = new IiPlotXEvents_OnMouseUpXAxisEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseUpXAxis(this.parent, e);
        }

        public virtual void OnMouseDownAnnotation(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseDownAnnotationEvent e = new IiPlotXEvents_OnMouseDownAnnotationEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseDownAnnotation(this.parent, e);
        }

        public virtual void OnMouseDownDataCursor(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseDownDataCursorEvent e = new IiPlotXEvents_OnMouseDownDataCursorEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseDownDataCursor(this.parent, e);
        }

        public virtual void OnMouseDownLimit(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseDownLimitEvent e = new IiPlotXEvents_OnMouseDownLimitEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseDownLimit(this.parent, e);
        }

        public virtual void OnMouseDownChannel(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseDownChannelEvent e = new IiPlotXEvents_OnMouseDownChannelEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseDownChannel(this.parent, e);
        }

        public virtual void OnMouseDownLegend(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseDownLegendEvent e = new IiPlotXEvents_OnMouseDownLegendEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseDownLegend(this.parent, e);
        }

        public virtual void OnMouseDownDataView(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseDownDataViewEvent e = new IiPlotXEvents_OnMouseDownDataViewEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseDownDataView(this.parent, e);
        }

        public virtual void OnMouseDownYAxis(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseDownYAxisEvent e = new IiPlotXEvents_OnMouseDownYAxisEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseDownYAxis(this.parent, e);
        }

        public virtual void OnMouseDownXAxis(int index, short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseDownXAxisEvent e = new IiPlotXEvents_OnMouseDownXAxisEvent(index, button, shift, x, y);
            this.parent.RaiseOnOnMouseDownXAxis(this.parent, e);
        }

        public virtual void OnToolBarButtonClick(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType)
        {
            IiPlotXEvents_OnToolBarButtonClickEvent e = new IiPlotXEvents_OnToolBarButtonClickEvent(index, buttonType);
            this.parent.RaiseOnOnToolBarButtonClick(this.parent, e);
        }

        public virtual void OnToolBarCustomizeHint(int index, ref string aText)
        {
            IiPlotXEvents_OnToolBarCustomizeHintEvent e = new IiPlotXEvents_OnToolBarCustomizeHintEvent(index, aText);
            this.parent.RaiseOnOnToolBarCustomizeHint(this.parent, e);
            aText = e.aText;
        }

        public virtual void OnYAxisCustomizeHint(int index, ref string aText)
        {
            IiPlotXEvents_OnYAxisCustomizeHintEvent e = new IiPlotXEvents_OnYAxisCustomizeHintEvent(index, aText);
            this.parent.RaiseOnOnYAxisCustomizeHint(this.parent, e);
            aText = e.aText;
        }

        public virtual void OnXAxisCustomizeHint(int index, ref string aText)
        {
            IiPlotXEvents_OnXAxisCustomizeHintEvent e = new IiPlotXEvents_OnXAxisCustomizeHintEvent(index, aText);
            this.parent.RaiseOnOnXAxisCustomizeHint(this.parent, e);
            aText = e.aText;
        }

        public virtual void OnBeforeDataCursorUpdate(int index)
        {
            IiPlotXEvents_OnBeforeDataCursorUpdateEvent e = new IiPlotXEvents_OnBeforeDataCursorUpdateEvent(index);
            this.parent.RaiseOnOnBeforeDataCursorUpdate(this.parent, e);
        }

        public virtual void OnAfterCloseEditor()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnAfterCloseEditor(this.parent, e);
        }

        public virtual void OnAfterOpenEditor()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnAfterOpenEditor(this.parent, e);
        }

        public virtual void OnAfterSaveData()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnAfterSaveData(this.parent, e);
        }

        public virtual void OnAfterLoadData()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnAfterLoadData(this.parent, e);
        }

        public virtual void OnAfterSaveProperties()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnAfterSaveProperties(this.parent, e);
        }

        public virtual void OnYAxisMinSpanChange(int index, double oldMin, double oldSpan, double newMin, double newSpan)
        {
            IiPlotXEvents_OnYAxisMinSpanChangeEvent e = new IiPlotXEvents_OnYAxisMinSpanChangeEvent(index, oldMin, oldSpan, newMin, newSpan);
            this.parent.RaiseOnOnYAxisMinSpanChange(this.parent, e);
        }

        public virtual void OnXAxisMinSpanChange(int index, double oldMin, double oldSpan, double newMin, double newSpan)
        {
            IiPlotXEvents_OnXAxisMinSpanChangeEvent e = new IiPlotXEvents_OnXAxisMinSpanChangeEvent(index, oldMin, oldSpan, newMin, newSpan);
            this.parent.RaiseOnOnXAxisMinSpanChange(this.parent, e);
        }

        public virtual void OnDblClickAnnotation(int index)
        {
            IiPlotXEvents_OnDblClickAnnotationEvent e = new IiPlotXEvents_OnDblClickAnnotationEvent(index);
            this.parent.RaiseOnOnDblClickAnnotation(this.parent, e);
        }

        public virtual void OnDblClickDataPoint(int channelIndex, int dataIndex)
        {
            IiPlotXEvents_OnDblClickDataPointEvent e = new IiPlotXEvents_OnDblClickDataPointEvent(channelIndex, dataIndex);
            this.parent.RaiseOnOnDblClickDataPoint(this.parent, e);
        }

        public virtual void OnDblClickDataCursor(int index)
        {
            IiPlotXEvents_OnDblClickDataCursorEvent e = new IiPlotXEvents_OnDblClickDataCursorEvent(index);
            this.parent.RaiseOnOnDblClickDataCursor(this.parent, e);
        }

        public virtual void OnDblClickLimit(int index)
        {
            IiPlotXEvents_OnDblClickLimitEvent e = new IiPlotXEvents_OnDblClickLimitEvent(index);
            this.parent.RaiseOnOnDblClickLimit(this.parent, e);
        }

        public virtual void OnDblClickChannel(int index)
        {
            IiPlotXEvents_OnDblClickChannelEvent e = new IiPlotXEvents_OnDblClickChannelEvent(index);
            this.parent.RaiseOnOnDblClickChannel(this.parent, e);
        }

        public virtual void OnDblClickLegend(int index)
        {
            IiPlotXEvents_OnDblClickLegendEvent e = new IiPlotXEvents_OnDblClickLegendEvent(index);
            this.parent.RaiseOnOnDblClickLegend(this.parent, e);
        }

        public virtual void OnDblClickDataView(int index)
        {
            IiPlotXEvents_OnDblClickDataViewEvent e = new IiPlotXEvents_OnDblClickDataViewEvent(index);
            this.parent.RaiseOnOnDblClickDataView(this.parent, e);
        }

        public virtual void OnDblClickYAxis(int index)
        {
            IiPlotXEvents_OnDblClickYAxisEvent e = new IiPlotXEvents_OnDblClickYAxisEvent(index);
            this.parent.RaiseOnOnDblClickYAxis(this.parent, e);
        }

        public virtual void OnDblClickXAxis(int index)
        {
            IiPlotXEvents_OnDblClickXAxisEvent e = new IiPlotXEvents_OnDblClickXAxisEvent(index);
            this.parent.RaiseOnOnDblClickXAxis(this.parent, e);
        }

        public virtual void OnClickDataCursor(int index)
        {
            IiPlotXEvents_OnClickDataCursorEvent e = new IiPlotXEvents_OnClickDataCursorEvent(index);
            this.parent.RaiseOnOnClickDataCursor(this.parent, e);
        }

        public virtual void OnClickLimit(int index)
        {
            IiPlotXEvents_OnClickLimitEvent e = new IiPlotXEvents_OnClickLimitEvent(index);
            this.parent.RaiseOnOnClickLimit(this.parent, e);
        }

        public virtual void OnClickChannel(int index)
        {
            IiPlotXEvents_OnClickChannelEvent e = new IiPlotXEvents_OnClickChannelEvent(index);
            this.parent.RaiseOnOnClickChannel(this.parent, e);
        }

        public virtual void OnClickLegend(int index)
        {
            IiPlotXEvents_OnClickLegendEvent e = new IiPlotXEvents_OnClickLegendEvent(index);
            this.parent.RaiseOnOnClickLegend(this.parent, e);
        }

        public virtual void OnClickDataView(int index)
        {
            IiPlotXEvents_OnClickDataViewEvent e = new IiPlotXEvents_OnClickDataViewEvent(index);
            this.parent.RaiseOnOnClickDataView(this.parent, e);
        }

        public virtual void OnClickYAxis(int index)
        {
            IiPlotXEvents_OnClickYAxisEvent e = new IiPlotXEvents_OnClickYAxisEvent(index);
            this.parent.RaiseOnOnClickYAxis(this.parent, e);
        }

        public virtual void OnClickXAxis(int index)
        {
            IiPlotXEvents_OnClickXAxisEvent e = new IiPlotXEvents_OnClickXAxisEvent(index);
            this.parent.RaiseOnOnClickXAxis(this.parent, e);
        }

        public virtual void OnDataCursorCustomizeHint(int index, ref string aText)
        {
            IiPlotXEvents_OnDataCursorCustomizeHintEvent e = new IiPlotXEvents_OnDataCursorCustomizeHintEvent(index, aText);
            this.parent.RaiseOnOnDataCursorCustomizeHint(this.parent, e);
            aText = e.aText;
        }

        public virtual void OnPopupMenuLimit(int index, ref bool cancel, int screenX, int screenY)
        {
            IiPlotXEvents_OnPopupMenuLimitEvent e = new IiPlotXEvents_OnPopupMenuLimitEvent(index, cancel, screenX, screenY);
            this.parent.RaiseOnOnPopupMenuLimit(this.parent, e);
            cancel = e.cancel;
        }

        public virtual void OnPopupMenuAnnotation(int index, ref bool cancel, int screenX, int screenY)
        {
            IiPlotXEvents_OnPopupMenuAnnotationEvent e = new IiPlotXEvents_OnPopupMenuAnnotationEvent(index, cancel, screenX, screenY);
            this.parent.RaiseOnOnPopupMenuAnnotation(this.parent, e);
            cancel = e.cancel;
        }

        public virtual void OnPopupMenuLegend(int index, ref bool cancel, int screenX, int screenY)
        {
            IiPlotXEvents_OnPopupMenuLegendEvent e = new IiPlotXEvents_OnPopupMenuLegendEvent(index, cancel, screenX, screenY);
            this.parent.RaiseOnOnPopupMenuLegend(this.parent, e);
            cancel = e.cancel;
        }

        public virtual void OnPopupMenuDataView(int index, ref bool cancel, int screenX, int screenY)
        {
            IiPlotXEvents_OnPopupMenuDataViewEvent e = new IiPlotXEvents_OnPopupMenuDataViewEvent(index, cancel, screenX, screenY);
            this.parent.RaiseOnOnPopupMenuDataView(this.parent, e);
            cancel = e.cancel;
        }

        public virtual void OnPopupMenuDataCursor(int index, ref bool cancel, int screenX, int screenY)
        {
            IiPlotXEvents_OnPopupMenuDataCursorEvent e = new IiPlotXEvents_OnPopupMenuDataCursorEvent(index, cancel, screenX, screenY);
            this.parent.RaiseOnOnPopupMenuDataCursor(this.parent, e);
            cancel = e.cancel;
        }

        public virtual void OnPopupMenuYAxis(int index, ref bool cancel, int screenX, int screenY)
        {
            IiPlotXEvents_OnPopupMenuYAxisEvent e = new IiPlotXEvents_OnPopupMenuYAxisEvent(index, cancel, screenX, screenY);
            this.parent.RaiseOnOnPopupMenuYAxis(this.parent, e);
            cancel = e.cancel;
        }

        public virtual void OnPopupMenuXAxis(int index, ref bool cancel, int screenX, int screenY)
        {
            IiPlotXEvents_OnPopupMenuXAxisEvent e = new IiPlotXEvents_OnPopupMenuXAxisEvent(index, cancel, screenX, screenY);
            this.parent.RaiseOnOnPopupMenuXAxis(this.parent, e);
            cancel = e.cancel;
        }

        public virtual void OnPopupMenuChannel(int index, ref bool cancel, int screenX, int screenY)
        {
            IiPlotXEvents_OnPopupMenuChannelEvent e = new IiPlotXEvents_OnPopupMenuChannelEvent(index, cancel, screenX, screenY);
            this.parent.RaiseOnOnPopupMenuChannel(this.parent, e);
            cancel = e.cancel;
        }

        public virtual void OnLostFocusAnnotation(int index)
        {
            IiPlotXEvents_OnLostFocusAnnotationEvent e = new IiPlotXEvents_OnLostFocusAnnotationEvent(index);
            this.parent.RaiseOnOnLostFocusAnnotation(this.parent, e);
        }

        public virtual void OnGotFocusAnnotation(int index)
        {
            IiPlotXEvents_OnGotFocusAnnotationEvent e = new IiPlotXEvents_OnGotFocusAnnotationEvent(index);
            this.parent.RaiseOnOnGotFocusAnnotation(this.parent, e);
        }

        public virtual void OnAnnotationCoordinatesChangeFinished(int index)
        {
            IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e = new IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent(index);
            this.parent.RaiseOnOnAnnotationCoordinatesChangeFinished(this.parent, e);
        }

        public virtual void OnKeyUp(ref short key, short shift)
        {
            IiPlotXEvents_OnKeyUpEvent e = new IiPlotXEvents_OnKeyUpEvent(key, shift);
            this.parent.RaiseOnOnKeyUp(this.parent, e);
            key = e.key;
        }

        public virtual void OnKeyDown(ref short key, short shift)
        {
            IiPlotXEvents_OnKeyDownEvent e = new IiPlotXEvents_OnKeyDownEvent(key, shift);
            this.parent.RaiseOnOnKeyDown(this.parent, e);
            key = e.key;
        }

        public virtual void OnKeyPress(ref short key)
        {
            IiPlotXEvents_OnKeyPressEvent e = new IiPlotXEvents_OnKeyPressEvent(key);
            this.parent.RaiseOnOnKeyPress(this.parent, e);
            key = e.key;
        }

        public virtual void OnAnnotationCoordinatesChange(int index)
        {
            IiPlotXEvents_OnAnnotationCoordinatesChangeEvent e = new IiPlotXEvents_OnAnnotationCoordinatesChangeEvent(index);
            this.parent.RaiseOnOnAnnotationCoordinatesChange(this.parent, e);
        }

        public virtual void OnBeforeZoomBox(ref int left, ref int top, ref int right, ref int bottom, ref bool cancel)
        {
            IiPlotXEvents_OnBeforeZoomBoxEvent e = new IiPlotXEvents_OnBeforeZoomBoxEvent(left, top, right, bottom, cancel);
            this.parent.RaiseOnOnBeforeZoomBox(this.parent, e);
            left = e.left;
            top = e.top;
            right = e.right;
            bottom = e.bottom;
            cancel = e.cancel;
        }

        public virtual void OnAfterLoadProperties()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnAfterLoadProperties(this.parent, e);
        }

        public virtual void OnBeforeLoadProperties()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnBeforeLoadProperties(this.parent, e);
        }

        public virtual void OnLimitLine2PositionChange(int index, double oldValue, double newValue)
        {
            IiPlotXEvents_OnLimitLine2PositionChangeEvent e = new IiPlotXEvents_OnLimitLine2PositionChangeEvent(index, oldValue, newValue);
            this.parent.RaiseOnOnLimitLine2PositionChange(this.parent, e);
        }

        public virtual void OnLimitLine1PositionChange(int index, double oldValue, double newValue)
        {
            IiPlotXEvents_OnLimitLine1PositionChangeEvent e = new IiPlotXEvents_OnLimitLine1PositionChangeEvent(index, oldValue, newValue);
            this.parent.RaiseOnOnLimitLine1PositionChange(this.parent, e);
        }

        public virtual void OnLostFocusLegend(int index)
        {
            IiPlotXEvents_OnLostFocusLegendEvent e = new IiPlotXEvents_OnLostFocusLegendEvent(index);
            this.parent.RaiseOnOnLostFocusLegend(this.parent, e);
        }

        public virtual void OnLostFocusDataView(int index)
        {
            IiPlotXEvents_OnLostFocusDataViewEvent e = new IiPlotXEvents_OnLostFocusDataViewEvent(index);
            this.parent.RaiseOnOnLostFocusDataView(this.parent, e);
        }

        public virtual void OnLostFocusDataCursor(int index)
        {
            IiPlotXEvents_OnLostFocusDataCursorEvent e = new IiPlotXEvents_OnLostFocusDataCursorEvent(index);
            this.parent.RaiseOnOnLostFocusDataCursor(this.parent, e);
        }

        public virtual void OnLostFocusYAxis(int index)
        {
            IiPlotXEvents_OnLostFocusYAxisEvent e = new IiPlotXEvents_OnLostFocusYAxisEvent(index);
            this.parent.RaiseOnOnLostFocusYAxis(this.parent, e);
        }

        public virtual void OnLostFocusXAxis(int index)
        {
            IiPlotXEvents_OnLostFocusXAxisEvent e = new IiPlotXEvents_OnLostFocusXAxisEvent(index);
            this.parent.RaiseOnOnLostFocusXAxis(this.parent, e);
        }

        public virtual void OnLostFocusChannel(int index)
        {
            IiPlotXEvents_OnLostFocusChannelEvent e = new IiPlotXEvents_OnLostFocusChannelEvent(index);
            this.parent.RaiseOnOnLostFocusChannel(this.parent, e);
        }

        public virtual void OnGotFocusLegend(int index)
        {
            IiPlotXEvents_OnGotFocusLegendEvent e = new IiPlotXEvents_OnGotFocusLegendEvent(index);
            this.parent.RaiseOnOnGotFocusLegend(this.parent, e);
        }

        public virtual void OnGotFocusDataView(int index)
        {
            IiPlotXEvents_OnGotFocusDataViewEvent e = new IiPlotXEvents_OnGotFocusDataViewEvent(index);
            this.parent.RaiseOnOnGotFocusDataView(this.parent, e);
        }

        public virtual void OnGotFocusDataCursor(int index)
        {
            IiPlotXEvents_OnGotFocusDataCursorEvent e = new IiPlotXEvents_OnGotFocusDataCursorEvent(index);
            this.parent.RaiseOnOnGotFocusDataCursor(this.parent, e);
        }

        public virtual void OnGotFocusYAxis(int index)
        {
            IiPlotXEvents_OnGotFocusYAxisEvent e = new IiPlotXEvents_OnGotFocusYAxisEvent(index);
            this.parent.RaiseOnOnGotFocusYAxis(this.parent, e);
        }

        public virtual void OnGotFocusXAxis(int index)
        {
            IiPlotXEvents_OnGotFocusXAxisEvent e = new IiPlotXEvents_OnGotFocusXAxisEvent(index);
            this.parent.RaiseOnOnGotFocusXAxis(this.parent, e);
        }

        public virtual void OnGotFocusChannel(int index)
        {
            IiPlotXEvents_OnGotFocusChannelEvent e = new IiPlotXEvents_OnGotFocusChannelEvent(index);
            this.parent.RaiseOnOnGotFocusChannel(this.parent, e);
        }

        public virtual void OnClickAnnotation(int index)
        {
            IiPlotXEvents_OnClickAnnotationEvent e = new IiPlotXEvents_OnClickAnnotationEvent(index);
            this.parent.RaiseOnOnClickAnnotation(this.parent, e);
        }

        public virtual void OnClickDataPoint(int channelIndex, int dataIndex)
        {
            IiPlotXEvents_OnClickDataPointEvent e = new IiPlotXEvents_OnClickDataPointEvent(channelIndex, dataIndex);
            this.parent.RaiseOnOnClickDataPoint(this.parent, e);
        }

        public virtual void OnAfterPrint()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnAfterPrint(this.parent, e);
        }

        public virtual void OnBeforePrint()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnBeforePrint(this.parent, e);
        }

        public virtual void OnYAxisCustomizeLabel(int index, double value, ref string aLabel)
        {
            IiPlotXEvents_OnYAxisCustomizeLabelEvent e = new IiPlotXEvents_OnYAxisCustomizeLabelEvent(index, value, aLabel);
            this.parent.RaiseOnOnYAxisCustomizeLabel(this.parent, e);
            aLabel = e.aLabel;
        }

        public virtual void OnXAxisCustomizeLabel(int index, double value, ref string aLabel)
        {
            IiPlotXEvents_OnXAxisCustomizeLabelEvent e = new IiPlotXEvents_OnXAxisCustomizeLabelEvent(index, value, aLabel);
            this.parent.RaiseOnOnXAxisCustomizeLabel(this.parent, e);
            aLabel = e.aLabel;
        }

        public virtual void OnYAxisMinChange(int index, double oldValue, double newValue)
        {
            IiPlotXEvents_OnYAxisMinChangeEvent e = new IiPlotXEvents_OnYAxisMinChangeEvent(index, oldValue, newValue);
            this.parent.RaiseOnOnYAxisMinChange(this.parent, e);
        }

        public virtual void OnYAxisSpanChange(int index, double oldValue, double newValue)
        {
            IiPlotXEvents_OnYAxisSpanChangeEvent e = new IiPlotXEvents_OnYAxisSpanChangeEvent(index, oldValue, newValue);
            this.parent.RaiseOnOnYAxisSpanChange(this.parent, e);
        }

        public virtual void OnXAxisMinChange(int index, double oldValue, double newValue)
        {
            IiPlotXEvents_OnXAxisMinChangeEvent e = new IiPlotXEvents_OnXAxisMinChangeEvent(index, oldValue, newValue);
            this.parent.RaiseOnOnXAxisMinChange(this.parent, e);
        }

        public virtual void OnXAxisSpanChange(int index, double oldValue, double newValue)
        {
            IiPlotXEvents_OnXAxisSpanChangeEvent e = new IiPlotXEvents_OnXAxisSpanChangeEvent(index, oldValue, newValue);
            this.parent.RaiseOnOnXAxisSpanChange(this.parent, e);
        }

        public virtual void OnDataCursorChange(int index)
        {
            IiPlotXEvents_OnDataCursorChangeEvent e = new IiPlotXEvents_OnDataCursorChangeEvent(index);
            this.parent.RaiseOnOnDataCursorChange(this.parent, e);
        }

        public virtual void OnMouseUp(short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseUpEvent e = new IiPlotXEvents_OnMouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseUp(this.parent, e);
        }

        public virtual void OnMouseMove(short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseMoveEvent e = new IiPlotXEvents_OnMouseMoveEvent(shift, x, y);
            this.parent.RaiseOnOnMouseMove(this.parent, e);
        }

        public virtual void OnMouseDown(short button, short shift, int x, int y)
        {
            IiPlotXEvents_OnMouseDownEvent e = new IiPlotXEvents_OnMouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnOnMouseDown(this.parent, e);
        }

        public virtual void OnDblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(this.parent, e);
        }

        public virtual void OnClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }
    }
}
