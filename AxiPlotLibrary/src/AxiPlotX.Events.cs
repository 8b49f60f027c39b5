/*
 * Declares the public events that the AxiPlotX control offers to Windows Forms code, grouped by
 * what they report: mouse up, mouse down, click, double-click, pop-up menu, focus, key and hint
 * customization, plus axis span, limit line, annotation movement and property or data load and
 * save steps. Each is a field-like C# event, so its delegate stays null until a handler
 * subscribes, and outside code can only add or remove handlers. Because AxiPlotX is partial, these
 * members merge with the rest of the class at compile time. Nothing in this part raises them.
 */
namespace AxiPlotLibrary {
    
    
    public partial class AxiPlotX : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Mouse-up events cover eight plot elements: annotation, data cursor, limit, channel,
        /// legend, data view, Y axis and X axis, each with its own delegate type.
        /// </summary>
        public event IiPlotXEvents_OnMouseUpAnnotationEventHandler OnMouseUpAnnotation;
        
        public event IiPlotXEvents_OnMouseUpDataCursorEventHandler OnMouseUpDataCursor;
        
        public event IiPlotXEvents_OnMouseUpLimitEventHandler OnMouseUpLimit;
        
        public event IiPlotXEvents_OnMouseUpChannelEventHandler OnMouseUpChannel;
        
        public event IiPlotXEvents_OnMouseUpLegendEventHandler OnMouseUpLegend;
        
        public event IiPlotXEvents_OnMouseUpDataViewEventHandler OnMouseUpDataView;
        
        public event IiPlotXEvents_OnMouseUpYAxisEventHandler OnMouseUpYAxis;
        
        public event IiPlotXEvents_OnMouseUpXAxisEventHandler OnMouseUpXAxis;
        
        /// <summary>
        /// The mouse-down group lists the same eight elements as the mouse-up group, so a press and
        /// its release can be paired element by element.
        /// </summary>
        public event IiPlotXEvents_OnMouseDownAnnotationEventHandler OnMouseDownAnnotation;
        
        public event IiPlotXEvents_OnMouseDownDataCursorEventHandler OnMouseDownDataCursor;
        
        public event IiPlotXEvents_OnMouseDownLimitEventHandler OnMouseDownLimit;
        
        public event IiPlotXEvents_OnMouseDownChannelEventHandler OnMouseDownChannel;
        
        public event IiPlotXEvents_OnMouseDownLegendEventHandler OnMouseDownLegend;
        
        public event IiPlotXEvents_OnMouseDownDataViewEventHandler OnMouseDownDataView;
        
        public event IiPlotXEvents_OnMouseDownYAxisEventHandler OnMouseDownYAxis;
        
        public event IiPlotXEvents_OnMouseDownXAxisEventHandler OnMouseDownXAxis;
        
        /// <summary>
        /// Toolbar and hint events; the three CustomizeHint events use separate delegate types for
        /// the toolbar and each axis.
        /// </summary>
        public event IiPlotXEvents_OnToolBarButtonClickEventHandler OnToolBarButtonClick;
        
        public event IiPlotXEvents_OnToolBarCustomizeHintEventHandler OnToolBarCustomizeHint;
        
        public event IiPlotXEvents_OnYAxisCustomizeHintEventHandler OnYAxisCustomizeHint;
        
        public event IiPlotXEvents_OnXAxisCustomizeHintEventHandler OnXAxisCustomizeHint;
        
        /// <summary>
        /// Its name places it ahead of a data cursor update, while the OnDataCursorCustomizeHint
        /// event further down is a separate event.
        /// </summary>
        public event IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler OnBeforeDataCursorUpdate;
        
        /// <summary>
        /// These five System.EventHandler events pass only a sender and EventArgs, so a handler
        /// gets no payload and must read any state it needs from the control itself.
        /// </summary>
        public event System.EventHandler OnAfterCloseEditor;
        
        public event System.EventHandler OnAfterOpenEditor;
        
        public event System.EventHandler OnAfterSaveData;
        
        public event System.EventHandler OnAfterLoadData;
        
        public event System.EventHandler OnAfterSaveProperties;
        
        /// <summary>
        /// Minimum-span change events, kept separate for the Y and X axes.
        /// </summary>
        public event IiPlotXEvents_OnYAxisMinSpanChangeEventHandler OnYAxisMinSpanChange;
        
        public event IiPlotXEvents_OnXAxisMinSpanChangeEventHandler OnXAxisMinSpanChange;
        
        /// <summary>
        /// Double-click has nine elements, one more than mouse-up: OnDblClickDataPoint is the only
        /// event here naming a data point.
        /// </summary>
        public event IiPlotXEvents_OnDblClickAnnotationEventHandler OnDblClickAnnotation;
        
        public event IiPlotXEvents_OnDblClickDataPointEventHandler OnDblClickDataPoint;
        
        public event IiPlotXEvents_OnDblClickDataCursorEventHandler OnDblClickDataCursor;
        
        public event IiPlotXEvents_OnDblClickLimitEventHandler OnDblClickLimit;
        
        public event IiPlotXEvents_OnDblClickChannelEventHandler OnDblClickChannel;
        
        public event IiPlotXEvents_OnDblClickLegendEventHandler OnDblClickLegend;
        
        public event IiPlotXEvents_OnDblClickDataViewEventHandler OnDblClickDataView;
        
        public event IiPlotXEvents_OnDblClickYAxisEventHandler OnDblClickYAxis;
        
        public event IiPlotXEvents_OnDblClickXAxisEventHandler OnDblClickXAxis;
        
        /// <summary>
        /// Single click covers seven elements; unlike double-click it has no annotation or data
        /// point event.
        /// </summary>
        public event IiPlotXEvents_OnClickDataCursorEventHandler OnClickDataCursor;
        
        public event IiPlotXEvents_OnClickLimitEventHandler OnClickLimit;
        
        public event IiPlotXEvents_OnClickChannelEventHandler OnClickChannel;
        
        public event IiPlotXEvents_OnClickLegendEventHandler OnClickLegend;
        
        public event IiPlotXEvents_OnClickDataViewEventHandler OnClickDataView;
        
        public event IiPlotXEvents_OnClickYAxisEventHandler OnClickYAxis;
        
        public event IiPlotXEvents_OnClickXAxisEventHandler OnClickXAxis;
        
        /// <summary>
        /// Declared between the click and pop-up groups, apart from the other CustomizeHint events.
        /// </summary>
        public event IiPlotXEvents_OnDataCursorCustomizeHintEventHandler OnDataCursorCustomizeHint;
        
        /// <summary>
        /// Pop-up menu events span the same eight elements as mouse-up, in a different order.
        /// </summary>
        public event IiPlotXEvents_OnPopupMenuLimitEventHandler OnPopupMenuLimit;
        
        public event IiPlotXEvents_OnPopupMenuAnnotationEventHandler OnPopupMenuAnnotation;
        
        public event IiPlotXEvents_OnPopupMenuLegendEventHandler OnPopupMenuLegend;
        
        public event IiPlotXEvents_OnPopupMenuDataViewEventHandler OnPopupMenuDataView;
        
        public event IiPlotXEvents_OnPopupMenuDataCursorEventHandler OnPopupMenuDataCursor;
        
        public event IiPlotXEvents_OnPopupMenuYAxisEventHandler OnPopupMenuYAxis;
        
        public event IiPlotXEvents_OnPopupMenuXAxisEventHandler OnPopupMenuXAxis;
        
        public event IiPlotXEvents_OnPopupMenuChannelEventHandler OnPopupMenuChannel;
        
        /// <summary>
        /// Annotations have both focus events and two coordinate events,
        /// OnAnnotationCoordinatesChange and OnAnnotationCoordinatesChangeFinished, the latter by
        /// its name for the end of a move.
        /// </summary>
        public event IiPlotXEvents_OnLostFocusAnnotationEventHandler OnLostFocusAnnotation;
        
        public event IiPlotXEvents_OnGotFocusAnnotationEventHandler OnGotFocusAnnotation;
        
        public event IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler OnAnnotationCoordinatesChangeFinished;
        
        /// <summary>
        /// Key events use their own delegate types rather than the Windows Forms KeyEventHandler,
        /// so handlers written for Control key events do not fit them.
        /// </summary>
        public event IiPlotXEvents_OnKeyUpEventHandler OnKeyUp;
        
        public event IiPlotXEvents_OnKeyDownEventHandler OnKeyDown;
        
        public event IiPlotXEvents_OnKeyPressEventHandler OnKeyPress;
        
        public event IiPlotXEvents_OnAnnotationCoordinatesChangeEventHandler OnAnnotationCoordinatesChange;
        
        public event IiPlotXEvents_OnBeforeZoomBoxEventHandler OnBeforeZoomBox;
        
        /// <summary>
        /// These two load events are declared after-then-before; declaration order has no bearing
        /// on the order in which they fire.
        /// </summary>
        public event System.EventHandler OnAfterLoadProperties;
        
        public event System.EventHandler OnBeforeLoadProperties;
        
        public event IiPlotXEvents_OnLimitLine2PositionChangeEventHandler OnLimitLine2PositionChange;
        
        public event IiPlotXEvents_OnLimitLine1PositionChangeEventHandler OnLimitLine1PositionChange;
        
        /// <summary>
        /// Lost-focus events cover seven elements, while got-focus exists only for annotation and
        /// legend.
        /// </summary>
        public event IiPlotXEvents_OnLostFocusLegendEventHandler OnLostFocusLegend;
        
        public event IiPlotXEvents_OnLostFocusDataViewEventHandler OnLostFocusDataView;
        
        public event IiPlotXEvents_OnLostFocusDataCursorEventHandler OnLostFocusDataCursor;
        
        public event IiPlotXEvents_OnLostFocusYAxisEventHandler OnLostFocusYAxis;
        
        public event IiPlotXEvents_OnLostFocusXAxisEventHandler OnLostFocusXAxis;
        
        public event IiPlotXEvents_OnLostFocusChannelEventHandler OnLostFocusChannel;
        
        /// <summary>
        /// Got-focus for the legend ends the list, pairing with OnLostFocusLegend.
        /// </summary>
        public event IiPlotXEvents_OnGotFocusLegendEventHandler OnGotFocusLegend;
    }
}
