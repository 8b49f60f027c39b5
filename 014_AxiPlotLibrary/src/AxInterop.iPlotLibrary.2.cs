using System;
namespace AxiPlotLibrary
{
        /// <summary>
        /// Receives the plot control's event callbacks through the IiXYPlotXEvents interface and
        /// turns each one into a .NET event on the owning AxiXYPlotX. Every method follows the same
        /// pattern. It wraps the arguments in an event object and raises the event on the parent,
        /// with the parent as sender. Where the interface passes ref parameters, it then copies the
        /// handler's values back so the control sees the handler's answer. The methods are virtual,
        /// so a subclass can override any single callback to intercept or alter it before or
        /// instead of raising the event.
        /// </summary>
        public class AxiXYPlotXEventMulticaster : iPlotLibrary.IiXYPlotXEvents 
		{
                /// <summary>
                /// Every event is raised through this reference, and it is never checked for null
                /// here. A multicaster built with a null parent throws NullReferenceException on
                /// its first callback.
                /// </summary>
                private AxiXYPlotX parent;

                /// <summary>
                /// The parent should be the control wrapper that owns the Raise methods. It also
                /// becomes the sender of every raised event.
                /// </summary>
                public AxiXYPlotXEventMulticaster(AxiXYPlotX parent)
                {
                        this.parent = parent;
                }

                public virtual void OnBeforePrintPage(int pageIndex, bool lastPage)
                {
					// From here on, most callbacks only forward values. Nothing the handler
					// changes in these event objects is returned to the control.
					IiXYPlotXEvents_OnBeforePrintPageEvent e = new IiXYPlotXEvents_OnBeforePrintPageEvent(pageIndex, lastPage);
					parent.RaiseOnOnBeforePrintPage(parent, e);
                }

                public virtual void OnAnnotationResizeUser(int index)
                {
					IiXYPlotXEvents_OnAnnotationResizeUserEvent e = new IiXYPlotXEvents_OnAnnotationResizeUserEvent(index);
					parent.RaiseOnOnAnnotationResizeUser(parent, e);
                }

                public virtual void OnAnnotationMoveUser(int index)
                {
					IiXYPlotXEvents_OnAnnotationMoveUserEvent e = new IiXYPlotXEvents_OnAnnotationMoveUserEvent(index);
					parent.RaiseOnOnAnnotationMoveUser(parent, e);
                }

                /// <summary>
                /// Data point mouse events carry both the channel and the index of the point within
                /// that channel, instead of a single index.
                /// </summary>
                public virtual void OnMouseUpDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseUpDataPointEvent e = new IiXYPlotXEvents_OnMouseUpDataPointEvent(channelIndex, dataIndex, button, shift, x, y);
					parent.RaiseOnOnMouseUpDataPoint(parent, e);
                }

                public virtual void OnMouseMoveDataPoint(int channelIndex, int dataIndex, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseMoveDataPointEvent e = new IiXYPlotXEvents_OnMouseMoveDataPointEvent(channelIndex, dataIndex, shift, x, y);
					parent.RaiseOnOnMouseMoveDataPoint(parent, e);
                }

                public virtual void OnMouseDownDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseDownDataPointEvent e = new IiXYPlotXEvents_OnMouseDownDataPointEvent(channelIndex, dataIndex, button, shift, x, y);
					parent.RaiseOnOnMouseDownDataPoint(parent, e);
                }

                public virtual void OnDataPointCustomizeHint(int channelIndex, int dataPointIndex, ref string aText)
                {
					// The current hint text is handed to the handler so it can edit it rather than
					// rebuild it from scratch.
					IiXYPlotXEvents_OnDataPointCustomizeHintEvent e = new IiXYPlotXEvents_OnDataPointCustomizeHintEvent(channelIndex, dataPointIndex, aText);
					parent.RaiseOnOnDataPointCustomizeHint(parent, e);
					// Copying aText back after the raise is what makes a customized hint appear.
					// Without it, the control shows its default text. Whatever string the handler
					// leaves here is returned as is, including an empty string or null.
					aText = e.aText;
                }

                /// <summary>
                /// The mouse-wheel callbacks forward the wheel delta and screen coordinates
                /// unchanged. The coordinates are screen-based, unlike the x and y of the mouse
                /// move, up and down callbacks.
                /// </summary>
                public virtual void OnMouseWheelAnnotation(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnMouseWheelAnnotationEvent e = new IiXYPlotXEvents_OnMouseWheelAnnotationEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelAnnotation(parent, e);
                }

                public virtual void OnMouseWheelDataCursor(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnMouseWheelDataCursorEvent e = new IiXYPlotXEvents_OnMouseWheelDataCursorEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelDataCursor(parent, e);
                }

                public virtual void OnMouseWheelLimit(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnMouseWheelLimitEvent e = new IiXYPlotXEvents_OnMouseWheelLimitEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelLimit(parent, e);
                }

                public virtual void OnMouseWheelChannel(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnMouseWheelChannelEvent e = new IiXYPlotXEvents_OnMouseWheelChannelEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelChannel(parent, e);
                }

                public virtual void OnMouseWheelLegend(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnMouseWheelLegendEvent e = new IiXYPlotXEvents_OnMouseWheelLegendEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelLegend(parent, e);
                }

                public virtual void OnMouseWheelDataView(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnMouseWheelDataViewEvent e = new IiXYPlotXEvents_OnMouseWheelDataViewEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelDataView(parent, e);
                }

                public virtual void OnMouseWheelYAxis(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnMouseWheelYAxisEvent e = new IiXYPlotXEvents_OnMouseWheelYAxisEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelYAxis(parent, e);
                }

                public virtual void OnMouseWheelXAxis(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnMouseWheelXAxisEvent e = new IiXYPlotXEvents_OnMouseWheelXAxisEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelXAxis(parent, e);
                }

                /// <summary>
                /// Both the old and new coordinates are forwarded, so a handler can compare them or
                /// record the move. The move has already happened by the time this is raised, and
                /// nothing here can undo it.
                /// </summary>
                public virtual void OnDataPointMoved(int channelIndex, int dataIndex, double oldX, double oldY, double newX, double newY)
                {
					IiXYPlotXEvents_OnDataPointMovedEvent e = new IiXYPlotXEvents_OnDataPointMovedEvent(channelIndex, dataIndex, oldX, oldY, newX, newY);
					parent.RaiseOnOnDataPointMoved(parent, e);
                }

                public virtual void OnRemoveAnnotation(int index)
                {
					IiXYPlotXEvents_OnRemoveAnnotationEvent e = new IiXYPlotXEvents_OnRemoveAnnotationEvent(index);
					parent.RaiseOnOnRemoveAnnotation(parent, e);
                }

                public virtual void OnRemoveTable(int index)
                {
					IiXYPlotXEvents_OnRemoveTableEvent e = new IiXYPlotXEvents_OnRemoveTableEvent(index);
					parent.RaiseOnOnRemoveTable(parent, e);
                }

                public virtual void OnRemoveLimit(int index)
                {
					IiXYPlotXEvents_OnRemoveLimitEvent e = new IiXYPlotXEvents_OnRemoveLimitEvent(index);
					parent.RaiseOnOnRemoveLimit(parent, e);
                }

                public virtual void OnRemoveLegend(int index)
                {
					IiXYPlotXEvents_OnRemoveLegendEvent e = new IiXYPlotXEvents_OnRemoveLegendEvent(index);
					parent.RaiseOnOnRemoveLegend(parent, e);
                }

                public virtual void OnRemoveDataView(int index)
                {
					IiXYPlotXEvents_OnRemoveDataViewEvent e = new IiXYPlotXEvents_OnRemoveDataViewEvent(index);
					parent.RaiseOnOnRemoveDataView(parent, e);
                }

                public virtual void OnRemoveDataCursor(int index)
                {
					IiXYPlotXEvents_OnRemoveDataCursorEvent e = new IiXYPlotXEvents_OnRemoveDataCursorEvent(index);
					parent.RaiseOnOnRemoveDataCursor(parent, e);
                }

                public virtual void OnRemoveYAxis(int index)
                {
					IiXYPlotXEvents_OnRemoveYAxisEvent e = new IiXYPlotXEvents_OnRemoveYAxisEvent(index);
					parent.RaiseOnOnRemoveYAxis(parent, e);
                }

                public virtual void OnRemoveXAxis(int index)
                {
					IiXYPlotXEvents_OnRemoveXAxisEvent e = new IiXYPlotXEvents_OnRemoveXAxisEvent(index);
					parent.RaiseOnOnRemoveXAxis(parent, e);
                }

                public virtual void OnRemoveChannel(int index)
                {
					IiXYPlotXEvents_OnRemoveChannelEvent e = new IiXYPlotXEvents_OnRemoveChannelEvent(index);
					parent.RaiseOnOnRemoveChannel(parent, e);
                }

                public virtual void OnAddAnnotation(int index)
                {
					IiXYPlotXEvents_OnAddAnnotationEvent e = new IiXYPlotXEvents_OnAddAnnotationEvent(index);
					parent.RaiseOnOnAddAnnotation(parent, e);
                }

                public virtual void OnAddTable(int index)
                {
					IiXYPlotXEvents_OnAddTableEvent e = new IiXYPlotXEvents_OnAddTableEvent(index);
					parent.RaiseOnOnAddTable(parent, e);
                }

                public virtual void OnAddLimit(int index)
                {
					IiXYPlotXEvents_OnAddLimitEvent e = new IiXYPlotXEvents_OnAddLimitEvent(index);
					parent.RaiseOnOnAddLimit(parent, e);
                }

                public virtual void OnAddLegend(int index)
                {
					IiXYPlotXEvents_OnAddLegendEvent e = new IiXYPlotXEvents_OnAddLegendEvent(index);
					parent.RaiseOnOnAddLegend(parent, e);
                }

                public virtual void OnAddDataView(int index)
                {
					IiXYPlotXEvents_OnAddDataViewEvent e = new IiXYPlotXEvents_OnAddDataViewEvent(index);
					parent.RaiseOnOnAddDataView(parent, e);
                }

                public virtual void OnAddDataCursor(int index)
                {
					IiXYPlotXEvents_OnAddDataCursorEvent e = new IiXYPlotXEvents_OnAddDataCursorEvent(index);
					parent.RaiseOnOnAddDataCursor(parent, e);
                }

                public virtual void OnAddYAxis(int index)
                {
					IiXYPlotXEvents_OnAddYAxisEvent e = new IiXYPlotXEvents_OnAddYAxisEvent(index);
					parent.RaiseOnOnAddYAxis(parent, e);
                }

                public virtual void OnAddXAxis(int index)
                {
					IiXYPlotXEvents_OnAddXAxisEvent e = new IiXYPlotXEvents_OnAddXAxisEvent(index);
					parent.RaiseOnOnAddXAxis(parent, e);
                }

                public virtual void OnAddChannel(int index)
                {
					IiXYPlotXEvents_OnAddChannelEvent e = new IiXYPlotXEvents_OnAddChannelEvent(index);
					parent.RaiseOnOnAddChannel(parent, e);
                }

                public virtual void OnBeforeToolBarButtonClick(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType, ref bool cancel)
                {
					// The cancel flag passed in is the control's current value, so with no
					// handler, or with a handler that leaves it alone, the button click proceeds
					// as the control intended.
					IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent e = new IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent(index, buttonType, cancel);
					parent.RaiseOnOnBeforeToolBarButtonClick(parent, e);
					// Copying cancel back is what lets a handler veto the toolbar click. This must
					// stay after the raise, or the handler's choice never reaches the control.
					cancel = e.cancel;
                }

                /// <summary>
                /// This is raised once the minimum/span change has finished, separately from
                /// OnYAxisMinSpanChange. Handlers that should run once per user gesture belong
                /// here.
                /// </summary>
                public virtual void OnYAxisMinSpanChangeFinished(int index, double oldMin, double oldSpan, double newMin, double newSpan)
                {
					IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e = new IiXYPlotXEvents_OnYAxisMinSpanChangeFinishedEvent(index, oldMin, oldSpan, newMin, newSpan);
					parent.RaiseOnOnYAxisMinSpanChangeFinished(parent, e);
                }

                /// <summary>
                /// This is raised once the X axis minimum/span change has finished. It is the
                /// counterpart to the per-step OnXAxisMinSpanChange.
                /// </summary>
                public virtual void OnXAxisMinSpanChangeFinished(int index, double oldMin, double oldSpan, double newMin, double newSpan)
                {
					IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e = new IiXYPlotXEvents_OnXAxisMinSpanChangeFinishedEvent(index, oldMin, oldSpan, newMin, newSpan);
					parent.RaiseOnOnXAxisMinSpanChangeFinished(parent, e);
                }

                public virtual void OnAfterPaint()
                {
				  // Callbacks without arguments raise their events with a fresh, empty EventArgs,
				  // so handlers get a non-null argument object.
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnAfterPaint(parent, e);
                }

                public virtual void OnMouseMoveAnnotation(int index, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseMoveAnnotationEvent e = new IiXYPlotXEvents_OnMouseMoveAnnotationEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveAnnotation(parent, e);
                }

                public virtual void OnMouseMoveDataCursor(int index, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseMoveDataCursorEvent e = new IiXYPlotXEvents_OnMouseMoveDataCursorEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveDataCursor(parent, e);
                }

                public virtual void OnMouseMoveLimit(int index, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseMoveLimitEvent e = new IiXYPlotXEvents_OnMouseMoveLimitEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveLimit(parent, e);
                }

                public virtual void OnMouseMoveChannel(int index, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseMoveChannelEvent e = new IiXYPlotXEvents_OnMouseMoveChannelEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveChannel(parent, e);
                }

                public virtual void OnMouseMoveLegend(int index, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseMoveLegendEvent e = new IiXYPlotXEvents_OnMouseMoveLegendEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveLegend(parent, e);
                }

                public virtual void OnMouseMoveDataView(int index, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseMoveDataViewEvent e = new IiXYPlotXEvents_OnMouseMoveDataViewEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveDataView(parent, e);
                }

                public virtual void OnMouseMoveYAxis(int index, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseMoveYAxisEvent e = new IiXYPlotXEvents_OnMouseMoveYAxisEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveYAxis(parent, e);
                }

                public virtual void OnMouseMoveXAxis(int index, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseMoveXAxisEvent e = new IiXYPlotXEvents_OnMouseMoveXAxisEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveXAxis(parent, e);
                }

                public virtual void OnMouseUpAnnotation(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseUpAnnotationEvent e = new IiXYPlotXEvents_OnMouseUpAnnotationEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpAnnotation(parent, e);
                }

                public virtual void OnMouseUpDataCursor(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseUpDataCursorEvent e = new IiXYPlotXEvents_OnMouseUpDataCursorEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpDataCursor(parent, e);
                }

                public virtual void OnMouseUpLimit(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseUpLimitEvent e = new IiXYPlotXEvents_OnMouseUpLimitEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpLimit(parent, e);
                }

                public virtual void OnMouseUpChannel(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseUpChannelEvent e = new IiXYPlotXEvents_OnMouseUpChannelEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpChannel(parent, e);
                }

                public virtual void OnMouseUpLegend(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseUpLegendEvent e = new IiXYPlotXEvents_OnMouseUpLegendEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpLegend(parent, e);
                }

                public virtual void OnMouseUpDataView(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseUpDataViewEvent e = new IiXYPlotXEvents_OnMouseUpDataViewEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpDataView(parent, e);
                }

                public virtual void OnMouseUpYAxis(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseUpYAxisEvent e = new IiXYPlotXEvents_OnMouseUpYAxisEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpYAxis(parent, e);
                }

                public virtual void OnMouseUpXAxis(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseUpXAxisEvent e = new IiXYPlotXEvents_OnMouseUpXAxisEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpXAxis(parent, e);
                }

                public virtual void OnMouseDownAnnotation(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseDownAnnotationEvent e = new IiXYPlotXEvents_OnMouseDownAnnotationEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownAnnotation(parent, e);
                }

                public virtual void OnMouseDownDataCursor(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseDownDataCursorEvent e = new IiXYPlotXEvents_OnMouseDownDataCursorEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownDataCursor(parent, e);
                }

                public virtual void OnMouseDownLimit(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseDownLimitEvent e = new IiXYPlotXEvents_OnMouseDownLimitEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownLimit(parent, e);
                }

                public virtual void OnMouseDownChannel(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseDownChannelEvent e = new IiXYPlotXEvents_OnMouseDownChannelEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownChannel(parent, e);
                }

                public virtual void OnMouseDownLegend(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseDownLegendEvent e = new IiXYPlotXEvents_OnMouseDownLegendEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownLegend(parent, e);
                }

                public virtual void OnMouseDownDataView(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseDownDataViewEvent e = new IiXYPlotXEvents_OnMouseDownDataViewEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownDataView(parent, e);
                }

                public virtual void OnMouseDownYAxis(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseDownYAxisEvent e = new IiXYPlotXEvents_OnMouseDownYAxisEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownYAxis(parent, e);
                }

                public virtual void OnMouseDownXAxis(int index, short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseDownXAxisEvent e = new IiXYPlotXEvents_OnMouseDownXAxisEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownXAxis(parent, e);
                }

                public virtual void OnToolBarButtonClick(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType)
                {
					IiXYPlotXEvents_OnToolBarButtonClickEvent e = new IiXYPlotXEvents_OnToolBarButtonClickEvent(index, buttonType);
					parent.RaiseOnOnToolBarButtonClick(parent, e);
                }

                public virtual void OnToolBarCustomizeHint(int index, ref string aText)
                {
					IiXYPlotXEvents_OnToolBarCustomizeHintEvent e = new IiXYPlotXEvents_OnToolBarCustomizeHintEvent(index, aText);
					parent.RaiseOnOnToolBarCustomizeHint(parent, e);
					// The toolbar hint follows the same round trip: the handler's text replaces
					// the control's text.
					aText = e.aText;
                }

                public virtual void OnYAxisCustomizeHint(int index, ref string aText)
                {
					IiXYPlotXEvents_OnYAxisCustomizeHintEvent e = new IiXYPlotXEvents_OnYAxisCustomizeHintEvent(index, aText);
					parent.RaiseOnOnYAxisCustomizeHint(parent, e);
					// The Y axis hint text returned by the handler replaces the control's default.
					aText = e.aText;
                }

                public virtual void OnXAxisCustomizeHint(int index, ref string aText)
                {
					IiXYPlotXEvents_OnXAxisCustomizeHintEvent e = new IiXYPlotXEvents_OnXAxisCustomizeHintEvent(index, aText);
					parent.RaiseOnOnXAxisCustomizeHint(parent, e);
					// The X axis hint text returned by the handler replaces the control's default.
					aText = e.aText;
                }

                /// <summary>
                /// Only the cursor index is passed, and nothing is returned, so a handler can
                /// observe the coming update but not veto it.
                /// </summary>
                public virtual void OnBeforeDataCursorUpdate(int index)
                {
					IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent e = new IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent(index);
					parent.RaiseOnOnBeforeDataCursorUpdate(parent, e);
                }

                public virtual void OnAfterCloseEditor()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnAfterCloseEditor(parent, e);
                }

                public virtual void OnAfterOpenEditor()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnAfterOpenEditor(parent, e);
                }

                public virtual void OnAfterSaveData()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnAfterSaveData(parent, e);
                }

                public virtual void OnAfterLoadData()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnAfterLoadData(parent, e);
                }

                public virtual void OnAfterSaveProperties()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnAfterSaveProperties(parent, e);
                }

                /// <summary>
                /// This can fire repeatedly while the change is in progress, so handlers should
                /// stay cheap. The values are forwarded only and cannot be overridden from a
                /// handler.
                /// </summary>
                public virtual void OnYAxisMinSpanChange(int index, double oldMin, double oldSpan, double newMin, double newSpan)
                {
					IiXYPlotXEvents_OnYAxisMinSpanChangeEvent e = new IiXYPlotXEvents_OnYAxisMinSpanChangeEvent(index, oldMin, oldSpan, newMin, newSpan);
					parent.RaiseOnOnYAxisMinSpanChange(parent, e);
                }

                /// <summary>
                /// This can fire repeatedly during an X axis change. Handlers cannot alter the new
                /// minimum or span through this event.
                /// </summary>
                public virtual void OnXAxisMinSpanChange(int index, double oldMin, double oldSpan, double newMin, double newSpan)
                {
					IiXYPlotXEvents_OnXAxisMinSpanChangeEvent e = new IiXYPlotXEvents_OnXAxisMinSpanChangeEvent(index, oldMin, oldSpan, newMin, newSpan);
					parent.RaiseOnOnXAxisMinSpanChange(parent, e);
                }

                public virtual void OnDblClickAnnotation(int index)
                {
					IiXYPlotXEvents_OnDblClickAnnotationEvent e = new IiXYPlotXEvents_OnDblClickAnnotationEvent(index);
					parent.RaiseOnOnDblClickAnnotation(parent, e);
                }

                public virtual void OnDblClickDataPoint(int channelIndex, int dataIndex)
                {
					IiXYPlotXEvents_OnDblClickDataPointEvent e = new IiXYPlotXEvents_OnDblClickDataPointEvent(channelIndex, dataIndex);
					parent.RaiseOnOnDblClickDataPoint(parent, e);
                }

                public virtual void OnDblClickDataCursor(int index)
                {
					IiXYPlotXEvents_OnDblClickDataCursorEvent e = new IiXYPlotXEvents_OnDblClickDataCursorEvent(index);
					parent.RaiseOnOnDblClickDataCursor(parent, e);
                }

                public virtual void OnDblClickLimit(int index)
                {
					IiXYPlotXEvents_OnDblClickLimitEvent e = new IiXYPlotXEvents_OnDblClickLimitEvent(index);
					parent.RaiseOnOnDblClickLimit(parent, e);
                }

                public virtual void OnDblClickChannel(int index)
                {
					IiXYPlotXEvents_OnDblClickChannelEvent e = new IiXYPlotXEvents_OnDblClickChannelEvent(index);
					parent.RaiseOnOnDblClickChannel(parent, e);
                }

                public virtual void OnDblClickLegend(int index)
                {
					IiXYPlotXEvents_OnDblClickLegendEvent e = new IiXYPlotXEvents_OnDblClickLegendEvent(index);
					parent.RaiseOnOnDblClickLegend(parent, e);
                }

                public virtual void OnDblClickDataView(int index)
                {
					IiXYPlotXEvents_OnDblClickDataViewEvent e = new IiXYPlotXEvents_OnDblClickDataViewEvent(index);
					parent.RaiseOnOnDblClickDataView(parent, e);
                }

                public virtual void OnDblClickYAxis(int index)
                {
					IiXYPlotXEvents_OnDblClickYAxisEvent e = new IiXYPlotXEvents_OnDblClickYAxisEvent(index);
					parent.RaiseOnOnDblClickYAxis(parent, e);
                }

                public virtual void OnDblClickXAxis(int index)
                {
					IiXYPlotXEvents_OnDblClickXAxisEvent e = new IiXYPlotXEvents_OnDblClickXAxisEvent(index);
					parent.RaiseOnOnDblClickXAxis(parent, e);
                }

                public virtual void OnClickDataCursor(int index)
                {
					IiXYPlotXEvents_OnClickDataCursorEvent e = new IiXYPlotXEvents_OnClickDataCursorEvent(index);
					parent.RaiseOnOnClickDataCursor(parent, e);
                }

                public virtual void OnClickLimit(int index)
                {
					IiXYPlotXEvents_OnClickLimitEvent e = new IiXYPlotXEvents_OnClickLimitEvent(index);
					parent.RaiseOnOnClickLimit(parent, e);
                }

                public virtual void OnClickChannel(int index)
                {
					IiXYPlotXEvents_OnClickChannelEvent e = new IiXYPlotXEvents_OnClickChannelEvent(index);
					parent.RaiseOnOnClickChannel(parent, e);
                }

                public virtual void OnClickLegend(int index)
                {
					IiXYPlotXEvents_OnClickLegendEvent e = new IiXYPlotXEvents_OnClickLegendEvent(index);
					parent.RaiseOnOnClickLegend(parent, e);
                }

                public virtual void OnClickDataView(int index)
                {
					IiXYPlotXEvents_OnClickDataViewEvent e = new IiXYPlotXEvents_OnClickDataViewEvent(index);
					parent.RaiseOnOnClickDataView(parent, e);
                }

                public virtual void OnClickYAxis(int index)
                {
					IiXYPlotXEvents_OnClickYAxisEvent e = new IiXYPlotXEvents_OnClickYAxisEvent(index);
					parent.RaiseOnOnClickYAxis(parent, e);
                }

                public virtual void OnClickXAxis(int index)
                {
					IiXYPlotXEvents_OnClickXAxisEvent e = new IiXYPlotXEvents_OnClickXAxisEvent(index);
					parent.RaiseOnOnClickXAxis(parent, e);
                }

                public virtual void OnDataCursorCustomizeHint(int index, ref string aText)
                {
					IiXYPlotXEvents_OnDataCursorCustomizeHintEvent e = new IiXYPlotXEvents_OnDataCursorCustomizeHintEvent(index, aText);
					parent.RaiseOnOnDataCursorCustomizeHint(parent, e);
					// The data cursor hint text returned by the handler replaces the control's
					// default.
					aText = e.aText;
                }

                public virtual void OnPopupMenuLimit(int index, ref bool cancel, int screenX, int screenY)
                {
					// The popup-menu callbacks all share this shape. The incoming cancel value is
					// forwarded, and the screen position is read-only for the handler.
					IiXYPlotXEvents_OnPopupMenuLimitEvent e = new IiXYPlotXEvents_OnPopupMenuLimitEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuLimit(parent, e);
					// Writing cancel back lets a handler suppress the limit's popup menu, for
					// instance to show its own menu at screenX and screenY.
					cancel = e.cancel;
                }

                public virtual void OnPopupMenuAnnotation(int index, ref bool cancel, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnPopupMenuAnnotationEvent e = new IiXYPlotXEvents_OnPopupMenuAnnotationEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuAnnotation(parent, e);
					// Writing cancel back lets a handler suppress the annotation's popup menu.
					cancel = e.cancel;
                }

                public virtual void OnPopupMenuLegend(int index, ref bool cancel, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnPopupMenuLegendEvent e = new IiXYPlotXEvents_OnPopupMenuLegendEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuLegend(parent, e);
					// Writing cancel back lets a handler suppress the legend's popup menu.
					cancel = e.cancel;
                }

                public virtual void OnPopupMenuDataView(int index, ref bool cancel, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnPopupMenuDataViewEvent e = new IiXYPlotXEvents_OnPopupMenuDataViewEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuDataView(parent, e);
					// Writing cancel back lets a handler suppress the data view's popup menu.
					cancel = e.cancel;
                }

                public virtual void OnPopupMenuDataCursor(int index, ref bool cancel, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnPopupMenuDataCursorEvent e = new IiXYPlotXEvents_OnPopupMenuDataCursorEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuDataCursor(parent, e);
					// Writing cancel back lets a handler suppress the data cursor's popup menu.
					cancel = e.cancel;
                }

                public virtual void OnPopupMenuYAxis(int index, ref bool cancel, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnPopupMenuYAxisEvent e = new IiXYPlotXEvents_OnPopupMenuYAxisEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuYAxis(parent, e);
					// Writing cancel back lets a handler suppress the Y axis popup menu.
					cancel = e.cancel;
                }

                public virtual void OnPopupMenuXAxis(int index, ref bool cancel, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnPopupMenuXAxisEvent e = new IiXYPlotXEvents_OnPopupMenuXAxisEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuXAxis(parent, e);
					// Writing cancel back lets a handler suppress the X axis popup menu.
					cancel = e.cancel;
                }

                public virtual void OnPopupMenuChannel(int index, ref bool cancel, int screenX, int screenY)
                {
					IiXYPlotXEvents_OnPopupMenuChannelEvent e = new IiXYPlotXEvents_OnPopupMenuChannelEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuChannel(parent, e);
					// Writing cancel back lets a handler suppress the channel's popup menu.
					cancel = e.cancel;
                }

                public virtual void OnLostFocusAnnotation(int index)
                {
					IiXYPlotXEvents_OnLostFocusAnnotationEvent e = new IiXYPlotXEvents_OnLostFocusAnnotationEvent(index);
					parent.RaiseOnOnLostFocusAnnotation(parent, e);
                }

                public virtual void OnGotFocusAnnotation(int index)
                {
					IiXYPlotXEvents_OnGotFocusAnnotationEvent e = new IiXYPlotXEvents_OnGotFocusAnnotationEvent(index);
					parent.RaiseOnOnGotFocusAnnotation(parent, e);
                }

                public virtual void OnAnnotationCoordinatesChangeFinished(int index)
                {
					IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e = new IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent(index);
					parent.RaiseOnOnAnnotationCoordinatesChangeFinished(parent, e);
                }

                public virtual void OnKeyUp(ref short key, short shift)
                {
					// Only key is passed by ref, so only key is written back. Changes a handler
					// makes to shift are not returned to the control.
					IiXYPlotXEvents_OnKeyUpEvent e = new IiXYPlotXEvents_OnKeyUpEvent(key, shift);
					parent.RaiseOnOnKeyUp(parent, e);
					// The handler's key replaces the control's key. This is the hook for remapping
					// or swallowing a key, depending on how the control treats the returned value.
					key = e.key;
                }

                public virtual void OnKeyDown(ref short key, short shift)
                {
					IiXYPlotXEvents_OnKeyDownEvent e = new IiXYPlotXEvents_OnKeyDownEvent(key, shift);
					parent.RaiseOnOnKeyDown(parent, e);
					// As in OnKeyUp, only the key code travels back, and only after every handler
					// has run.
					key = e.key;
                }

                public virtual void OnKeyPress(ref short key)
                {
					IiXYPlotXEvents_OnKeyPressEvent e = new IiXYPlotXEvents_OnKeyPressEvent(key);
					parent.RaiseOnOnKeyPress(parent, e);
					// OnKeyPress carries no shift state, and the possibly changed key is returned
					// to the control.
					key = e.key;
                }

                public virtual void OnAnnotationCoordinatesChange(int index)
                {
					IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent e = new IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent(index);
					parent.RaiseOnOnAnnotationCoordinatesChange(parent, e);
                }

                /// <summary>
                /// OnBeforeZoomBox is the only callback that returns several values.
                /// </summary>
                public virtual void OnBeforeZoomBox(ref int left, ref int top, ref int right, ref int bottom, ref bool cancel)
                {
					// The box edges and the cancel flag go in with the control's current values,
					// so a handler that changes nothing leaves the zoom box exactly as proposed.
					IiXYPlotXEvents_OnBeforeZoomBoxEvent e = new IiXYPlotXEvents_OnBeforeZoomBoxEvent(left, top, right, bottom, cancel);
					parent.RaiseOnOnBeforeZoomBox(parent, e);
					// All four edges and cancel must be copied back after the raise. A handler may
					// shrink or move the box, or cancel the zoom. Dropping any of these
					// assignments would silently discard that part of the handler's answer.
					left = e.left;
					top = e.top;
					right = e.right;
					bottom = e.bottom;
					cancel = e.cancel;
                }

                public virtual void OnAfterLoadProperties()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnAfterLoadProperties(parent, e);
                }

                public virtual void OnBeforeLoadProperties()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnBeforeLoadProperties(parent, e);
                }

                /// <summary>
                /// Limit lines 1 and 2 are reported through separate events with the same shape,
                /// old value then new value.
                /// </summary>
                public virtual void OnLimitLine2PositionChange(int index, double oldValue, double newValue)
                {
					IiXYPlotXEvents_OnLimitLine2PositionChangeEvent e = new IiXYPlotXEvents_OnLimitLine2PositionChangeEvent(index, oldValue, newValue);
					parent.RaiseOnOnLimitLine2PositionChange(parent, e);
                }

                public virtual void OnLimitLine1PositionChange(int index, double oldValue, double newValue)
                {
					IiXYPlotXEvents_OnLimitLine1PositionChangeEvent e = new IiXYPlotXEvents_OnLimitLine1PositionChangeEvent(index, oldValue, newValue);
					parent.RaiseOnOnLimitLine1PositionChange(parent, e);
                }

                public virtual void OnLostFocusLegend(int index)
                {
					IiXYPlotXEvents_OnLostFocusLegendEvent e = new IiXYPlotXEvents_OnLostFocusLegendEvent(index);
					parent.RaiseOnOnLostFocusLegend(parent, e);
                }

                public virtual void OnLostFocusDataView(int index)
                {
					IiXYPlotXEvents_OnLostFocusDataViewEvent e = new IiXYPlotXEvents_OnLostFocusDataViewEvent(index);
					parent.RaiseOnOnLostFocusDataView(parent, e);
                }

                public virtual void OnLostFocusDataCursor(int index)
                {
					IiXYPlotXEvents_OnLostFocusDataCursorEvent e = new IiXYPlotXEvents_OnLostFocusDataCursorEvent(index);
					parent.RaiseOnOnLostFocusDataCursor(parent, e);
                }

                public virtual void OnLostFocusYAxis(int index)
                {
					IiXYPlotXEvents_OnLostFocusYAxisEvent e = new IiXYPlotXEvents_OnLostFocusYAxisEvent(index);
					parent.RaiseOnOnLostFocusYAxis(parent, e);
                }

                public virtual void OnLostFocusXAxis(int index)
                {
					IiXYPlotXEvents_OnLostFocusXAxisEvent e = new IiXYPlotXEvents_OnLostFocusXAxisEvent(index);
					parent.RaiseOnOnLostFocusXAxis(parent, e);
                }

                public virtual void OnLostFocusChannel(int index)
                {
					IiXYPlotXEvents_OnLostFocusChannelEvent e = new IiXYPlotXEvents_OnLostFocusChannelEvent(index);
					parent.RaiseOnOnLostFocusChannel(parent, e);
                }

                public virtual void OnGotFocusLegend(int index)
                {
					IiXYPlotXEvents_OnGotFocusLegendEvent e = new IiXYPlotXEvents_OnGotFocusLegendEvent(index);
					parent.RaiseOnOnGotFocusLegend(parent, e);
                }

                public virtual void OnGotFocusDataView(int index)
                {
					IiXYPlotXEvents_OnGotFocusDataViewEvent e = new IiXYPlotXEvents_OnGotFocusDataViewEvent(index);
					parent.RaiseOnOnGotFocusDataView(parent, e);
                }

                public virtual void OnGotFocusDataCursor(int index)
                {
					IiXYPlotXEvents_OnGotFocusDataCursorEvent e = new IiXYPlotXEvents_OnGotFocusDataCursorEvent(index);
					parent.RaiseOnOnGotFocusDataCursor(parent, e);
                }

                public virtual void OnGotFocusYAxis(int index)
                {
					IiXYPlotXEvents_OnGotFocusYAxisEvent e = new IiXYPlotXEvents_OnGotFocusYAxisEvent(index);
					parent.RaiseOnOnGotFocusYAxis(parent, e);
                }

                public virtual void OnGotFocusXAxis(int index)
                {
					IiXYPlotXEvents_OnGotFocusXAxisEvent e = new IiXYPlotXEvents_OnGotFocusXAxisEvent(index);
					parent.RaiseOnOnGotFocusXAxis(parent, e);
                }

                public virtual void OnGotFocusChannel(int index)
                {
					IiXYPlotXEvents_OnGotFocusChannelEvent e = new IiXYPlotXEvents_OnGotFocusChannelEvent(index);
					parent.RaiseOnOnGotFocusChannel(parent, e);
                }

                public virtual void OnClickAnnotation(int index)
                {
					IiXYPlotXEvents_OnClickAnnotationEvent e = new IiXYPlotXEvents_OnClickAnnotationEvent(index);
					parent.RaiseOnOnClickAnnotation(parent, e);
                }

                public virtual void OnClickDataPoint(int channelIndex, int dataIndex)
                {
					IiXYPlotXEvents_OnClickDataPointEvent e = new IiXYPlotXEvents_OnClickDataPointEvent(channelIndex, dataIndex);
					parent.RaiseOnOnClickDataPoint(parent, e);
                }

                public virtual void OnAfterPrint()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnAfterPrint(parent, e);
                }

                public virtual void OnBeforePrint()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnBeforePrint(parent, e);
                }

                public virtual void OnYAxisCustomizeLabel(int index, double value, ref string aLabel)
                {
					// The value being labelled is passed read-only. Only aLabel flows back, so a
					// handler formats the label but cannot change the value.
					IiXYPlotXEvents_OnYAxisCustomizeLabelEvent e = new IiXYPlotXEvents_OnYAxisCustomizeLabelEvent(index, value, aLabel);
					parent.RaiseOnOnYAxisCustomizeLabel(parent, e);
					// The handler's label replaces the control's tick label for this value on the
					// Y axis.
					aLabel = e.aLabel;
                }

                public virtual void OnXAxisCustomizeLabel(int index, double value, ref string aLabel)
                {
					IiXYPlotXEvents_OnXAxisCustomizeLabelEvent e = new IiXYPlotXEvents_OnXAxisCustomizeLabelEvent(index, value, aLabel);
					parent.RaiseOnOnXAxisCustomizeLabel(parent, e);
					// The handler's label replaces the control's tick label for this value on the
					// X axis.
					aLabel = e.aLabel;
                }

                public virtual void OnYAxisMinChange(int index, double oldValue, double newValue)
                {
					IiXYPlotXEvents_OnYAxisMinChangeEvent e = new IiXYPlotXEvents_OnYAxisMinChangeEvent(index, oldValue, newValue);
					parent.RaiseOnOnYAxisMinChange(parent, e);
                }

                public virtual void OnYAxisSpanChange(int index, double oldValue, double newValue)
                {
					IiXYPlotXEvents_OnYAxisSpanChangeEvent e = new IiXYPlotXEvents_OnYAxisSpanChangeEvent(index, oldValue, newValue);
					parent.RaiseOnOnYAxisSpanChange(parent, e);
                }

                public virtual void OnXAxisMinChange(int index, double oldValue, double newValue)
                {
					IiXYPlotXEvents_OnXAxisMinChangeEvent e = new IiXYPlotXEvents_OnXAxisMinChangeEvent(index, oldValue, newValue);
					parent.RaiseOnOnXAxisMinChange(parent, e);
                }

                public virtual void OnXAxisSpanChange(int index, double oldValue, double newValue)
                {
					IiXYPlotXEvents_OnXAxisSpanChangeEvent e = new IiXYPlotXEvents_OnXAxisSpanChangeEvent(index, oldValue, newValue);
					parent.RaiseOnOnXAxisSpanChange(parent, e);
                }

                public virtual void OnDataCursorChange(int index)
                {
					IiXYPlotXEvents_OnDataCursorChangeEvent e = new IiXYPlotXEvents_OnDataCursorChangeEvent(index);
					parent.RaiseOnOnDataCursorChange(parent, e);
                }

                public virtual void OnMouseUp(short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseUpEvent e = new IiXYPlotXEvents_OnMouseUpEvent(button, shift, x, y);
					parent.RaiseOnOnMouseUp(parent, e);
                }

                public virtual void OnMouseMove(short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseMoveEvent e = new IiXYPlotXEvents_OnMouseMoveEvent(shift, x, y);
					parent.RaiseOnOnMouseMove(parent, e);
                }

                public virtual void OnMouseDown(short button, short shift, int x, int y)
                {
					IiXYPlotXEvents_OnMouseDownEvent e = new IiXYPlotXEvents_OnMouseDownEvent(button, shift, x, y);
					parent.RaiseOnOnMouseDown(parent, e);
                }

                public virtual void OnDblClick()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnDblClick(parent, e);
                }

                public virtual void OnClick()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnClick(parent, e);
                }
        }
}
