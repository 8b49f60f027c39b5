/*
 * Bridges the plot control's callback interface to ordinary events on an AxiPlotX. When the
 * control invokes one of these interface methods, the method builds a new event object from its
 * arguments and passes it, with the parent as sender, to the parent's matching RaiseOnOn method.
 * For callbacks with ref parameters, it then reads the fields back out of that object. The only
 * state is the parent reference fixed at construction, which all callbacks share. Callbacks that
 * take no arguments pass a plain System.EventArgs instead of a dedicated event type. Inside the
 * ref-returning callbacks the order is fixed: the raise call must finish before the copy-back
 * lines run, because those lines read whatever the handlers left in the event object.
 */
using System;
namespace AxiPlotLibrary
{
        /// <summary>
        /// Receives the plot control's event callbacks through the IiPlotXEvents interface and
        /// turns each one into a .NET event on the owning AxiPlotX. Every method follows the same
        /// pattern. It wraps the arguments in an event object and raises the event on the parent,
        /// with the parent as sender. Where the interface passes ref parameters, it then copies the
        /// handler's values back so the control sees the handler's answer. The methods are virtual,
        /// so a subclass can override any single callback to intercept or alter it before or
        /// instead of raising the event.
        /// </summary>
        public class AxiPlotXEventMulticaster : iPlotLibrary.IiPlotXEvents 
		{
                /// <summary>
                /// Set only by the constructor and never reassigned here. Each callback sends its
                /// event to this one object and also passes it as the sender, so handlers see the
                /// AxiPlotX rather than this multicaster as the source.
                /// </summary>
                private AxiPlotX parent;

                /// <summary>
                /// Stores the parent with no null check. A null parent is accepted here, and each
                /// callback then throws NullReferenceException when it reaches its parent.RaiseOnOn
                /// call.
                /// </summary>
                public AxiPlotXEventMulticaster(AxiPlotX parent)
                {
                        this.parent = parent;
                }

                /// <summary>
                /// Passes pageIndex and lastPage through as given. Both are by-value parameters and
                /// nothing is read back after the raise, so whatever a handler changes on the event
                /// object never reaches the control.
                /// </summary>
                public virtual void OnBeforePrintPage(int pageIndex, bool lastPage)
                {
					IiPlotXEvents_OnBeforePrintPageEvent e = new IiPlotXEvents_OnBeforePrintPageEvent(pageIndex, lastPage);
					parent.RaiseOnOnBeforePrintPage(parent, e);
                }

                /// <summary>
                /// Carries only the annotation index. The event object is created fresh for each
                /// call, so a handler cannot see state left over from an earlier resize callback
                /// through it.
                /// </summary>
                public virtual void OnAnnotationResizeUser(int index)
                {
					IiPlotXEvents_OnAnnotationResizeUserEvent e = new IiPlotXEvents_OnAnnotationResizeUserEvent(index);
					parent.RaiseOnOnAnnotationResizeUser(parent, e);
                }

                /// <summary>
                /// Same shape as the resize callback: the index goes into a new event object, and
                /// nothing flows back to the control.
                /// </summary>
                public virtual void OnAnnotationMoveUser(int index)
                {
					IiPlotXEvents_OnAnnotationMoveUserEvent e = new IiPlotXEvents_OnAnnotationMoveUserEvent(index);
					parent.RaiseOnOnAnnotationMoveUser(parent, e);
                }

                /// <summary>
                /// A data point is identified by the pair channelIndex and dataIndex rather than by
                /// a single index. button and shift stay raw short values and x and y are forwarded
                /// unchanged, with no conversion to framework mouse or key types here.
                /// </summary>
                public virtual void OnMouseUpDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseUpDataPointEvent e = new IiPlotXEvents_OnMouseUpDataPointEvent(channelIndex, dataIndex, button, shift, x, y);
					parent.RaiseOnOnMouseUpDataPoint(parent, e);
                }

                /// <summary>
                /// Has no button argument, unlike the up and down variants. Only shift, the point's
                /// two indexes and the coordinates are wrapped.
                /// </summary>
                public virtual void OnMouseMoveDataPoint(int channelIndex, int dataIndex, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseMoveDataPointEvent e = new IiPlotXEvents_OnMouseMoveDataPointEvent(channelIndex, dataIndex, shift, x, y);
					parent.RaiseOnOnMouseMoveDataPoint(parent, e);
                }

                /// <summary>
                /// Argument list and order match OnMouseUpDataPoint, so the two event types carry
                /// the same fields for the same point.
                /// </summary>
                public virtual void OnMouseDownDataPoint(int channelIndex, int dataIndex, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseDownDataPointEvent e = new IiPlotXEvents_OnMouseDownDataPointEvent(channelIndex, dataIndex, button, shift, x, y);
					parent.RaiseOnOnMouseDownDataPoint(parent, e);
                }

                /// <summary>
                /// Hint text is a ref parameter, so the control expects a possibly changed string
                /// back once this method returns.
                /// </summary>
                public virtual void OnDataPointCustomizeHint(int channelIndex, int dataPointIndex, ref string aText)
                {
					// The event object is seeded with the control's current text, so a handler
					// that leaves the hint alone returns whatever the event holds for it.
					IiPlotXEvents_OnDataPointCustomizeHintEvent e = new IiPlotXEvents_OnDataPointCustomizeHintEvent(channelIndex, dataPointIndex, aText);
					parent.RaiseOnOnDataPointCustomizeHint(parent, e);
					// Runs only after the raise call returns. If a handler sets e.aText to "Ch 2:
					// 4.5", the control receives "Ch 2: 4.5". If the raise throws, this line is
					// skipped and aText keeps its incoming value.
					aText = e.aText;
                }

                /// <summary>
                /// The mouse-wheel callbacks for annotations, data cursors, limits, channels,
                /// legends, data views and both axes all share this signature. Each forwards index,
                /// wheelData, shift, screenX and screenY unchanged, and nothing is returned.
                /// </summary>
                public virtual void OnMouseWheelAnnotation(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiPlotXEvents_OnMouseWheelAnnotationEvent e = new IiPlotXEvents_OnMouseWheelAnnotationEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelAnnotation(parent, e);
                }

                /// <summary>
                /// Identical in shape to the annotation wheel callback. Only the event type and the
                /// raise method differ.
                /// </summary>
                public virtual void OnMouseWheelDataCursor(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiPlotXEvents_OnMouseWheelDataCursorEvent e = new IiPlotXEvents_OnMouseWheelDataCursorEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelDataCursor(parent, e);
                }

                public virtual void OnMouseWheelLimit(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiPlotXEvents_OnMouseWheelLimitEvent e = new IiPlotXEvents_OnMouseWheelLimitEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelLimit(parent, e);
                }

                /// <summary>
                /// The channel variant of the wheel callbacks. wheelData is passed through
                /// untouched, so any scaling of the value is left to handlers.
                /// </summary>
                public virtual void OnMouseWheelChannel(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiPlotXEvents_OnMouseWheelChannelEvent e = new IiPlotXEvents_OnMouseWheelChannelEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelChannel(parent, e);
                }

                public virtual void OnMouseWheelLegend(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiPlotXEvents_OnMouseWheelLegendEvent e = new IiPlotXEvents_OnMouseWheelLegendEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelLegend(parent, e);
                }

                public virtual void OnMouseWheelDataView(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiPlotXEvents_OnMouseWheelDataViewEvent e = new IiPlotXEvents_OnMouseWheelDataViewEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelDataView(parent, e);
                }

                /// <summary>
                /// Y-axis and X-axis wheel callbacks differ only in the event type and the raise
                /// method they use.
                /// </summary>
                public virtual void OnMouseWheelYAxis(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiPlotXEvents_OnMouseWheelYAxisEvent e = new IiPlotXEvents_OnMouseWheelYAxisEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelYAxis(parent, e);
                }

                public virtual void OnMouseWheelXAxis(int index, int wheelData, short shift, int screenX, int screenY)
                {
					IiPlotXEvents_OnMouseWheelXAxisEvent e = new IiPlotXEvents_OnMouseWheelXAxisEvent(index, wheelData, shift, screenX, screenY);
					parent.RaiseOnOnMouseWheelXAxis(parent, e);
                }

                /// <summary>
                /// Both old and new coordinates are handed over, so a handler can compute the move
                /// itself. For example, oldX 1.0 and newX 3.5 give a shift of 2.5. All are by value
                /// and nothing is written back.
                /// </summary>
                public virtual void OnDataPointMoved(int channelIndex, int dataIndex, double oldX, double oldY, double newX, double newY)
                {
					IiPlotXEvents_OnDataPointMovedEvent e = new IiPlotXEvents_OnDataPointMovedEvent(channelIndex, dataIndex, oldX, oldY, newX, newY);
					parent.RaiseOnOnDataPointMoved(parent, e);
                }

                /// <summary>
                /// The OnRemove callbacks for annotation, table, limit, legend, data view, data
                /// cursor, both axes and channel all forward a single index and read nothing back.
                /// </summary>
                public virtual void OnRemoveAnnotation(int index)
                {
					IiPlotXEvents_OnRemoveAnnotationEvent e = new IiPlotXEvents_OnRemoveAnnotationEvent(index);
					parent.RaiseOnOnRemoveAnnotation(parent, e);
                }

                public virtual void OnRemoveTable(int index)
                {
					IiPlotXEvents_OnRemoveTableEvent e = new IiPlotXEvents_OnRemoveTableEvent(index);
					parent.RaiseOnOnRemoveTable(parent, e);
                }

                public virtual void OnRemoveLimit(int index)
                {
					IiPlotXEvents_OnRemoveLimitEvent e = new IiPlotXEvents_OnRemoveLimitEvent(index);
					parent.RaiseOnOnRemoveLimit(parent, e);
                }

                public virtual void OnRemoveLegend(int index)
                {
					IiPlotXEvents_OnRemoveLegendEvent e = new IiPlotXEvents_OnRemoveLegendEvent(index);
					parent.RaiseOnOnRemoveLegend(parent, e);
                }

                public virtual void OnRemoveDataView(int index)
                {
					IiPlotXEvents_OnRemoveDataViewEvent e = new IiPlotXEvents_OnRemoveDataViewEvent(index);
					parent.RaiseOnOnRemoveDataView(parent, e);
                }

                public virtual void OnRemoveDataCursor(int index)
                {
					IiPlotXEvents_OnRemoveDataCursorEvent e = new IiPlotXEvents_OnRemoveDataCursorEvent(index);
					parent.RaiseOnOnRemoveDataCursor(parent, e);
                }

                public virtual void OnRemoveYAxis(int index)
                {
					IiPlotXEvents_OnRemoveYAxisEvent e = new IiPlotXEvents_OnRemoveYAxisEvent(index);
					parent.RaiseOnOnRemoveYAxis(parent, e);
                }

                public virtual void OnRemoveXAxis(int index)
                {
					IiPlotXEvents_OnRemoveXAxisEvent e = new IiPlotXEvents_OnRemoveXAxisEvent(index);
					parent.RaiseOnOnRemoveXAxis(parent, e);
                }

                /// <summary>
                /// The channel removal follows the same index-only pattern as the other removal
                /// callbacks.
                /// </summary>
                public virtual void OnRemoveChannel(int index)
                {
					IiPlotXEvents_OnRemoveChannelEvent e = new IiPlotXEvents_OnRemoveChannelEvent(index);
					parent.RaiseOnOnRemoveChannel(parent, e);
                }

                /// <summary>
                /// The OnAdd callbacks mirror the OnRemove group one for one: each wraps its single
                /// index in its own event type and raises it on the parent.
                /// </summary>
                public virtual void OnAddAnnotation(int index)
                {
					IiPlotXEvents_OnAddAnnotationEvent e = new IiPlotXEvents_OnAddAnnotationEvent(index);
					parent.RaiseOnOnAddAnnotation(parent, e);
                }

                public virtual void OnAddTable(int index)
                {
					IiPlotXEvents_OnAddTableEvent e = new IiPlotXEvents_OnAddTableEvent(index);
					parent.RaiseOnOnAddTable(parent, e);
                }

                public virtual void OnAddLimit(int index)
                {
					IiPlotXEvents_OnAddLimitEvent e = new IiPlotXEvents_OnAddLimitEvent(index);
					parent.RaiseOnOnAddLimit(parent, e);
                }

                public virtual void OnAddLegend(int index)
                {
					IiPlotXEvents_OnAddLegendEvent e = new IiPlotXEvents_OnAddLegendEvent(index);
					parent.RaiseOnOnAddLegend(parent, e);
                }

                public virtual void OnAddDataView(int index)
                {
					IiPlotXEvents_OnAddDataViewEvent e = new IiPlotXEvents_OnAddDataViewEvent(index);
					parent.RaiseOnOnAddDataView(parent, e);
                }

                public virtual void OnAddDataCursor(int index)
                {
					IiPlotXEvents_OnAddDataCursorEvent e = new IiPlotXEvents_OnAddDataCursorEvent(index);
					parent.RaiseOnOnAddDataCursor(parent, e);
                }

                public virtual void OnAddYAxis(int index)
                {
					IiPlotXEvents_OnAddYAxisEvent e = new IiPlotXEvents_OnAddYAxisEvent(index);
					parent.RaiseOnOnAddYAxis(parent, e);
                }

                public virtual void OnAddXAxis(int index)
                {
					IiPlotXEvents_OnAddXAxisEvent e = new IiPlotXEvents_OnAddXAxisEvent(index);
					parent.RaiseOnOnAddXAxis(parent, e);
                }

                /// <summary>
                /// The channel addition is last in the OnAdd group and follows the same index-only
                /// pattern.
                /// </summary>
                public virtual void OnAddChannel(int index)
                {
					IiPlotXEvents_OnAddChannelEvent e = new IiPlotXEvents_OnAddChannelEvent(index);
					parent.RaiseOnOnAddChannel(parent, e);
                }

                /// <summary>
                /// cancel arrives by ref, so a handler can veto the toolbar action by setting
                /// e.cancel. The button's index and type are passed by value only.
                /// </summary>
                public virtual void OnBeforeToolBarButtonClick(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType, ref bool cancel)
                {
					// Seeds the event with the control's incoming cancel value, so handlers start
					// from the control's current choice rather than from false.
					IiPlotXEvents_OnBeforeToolBarButtonClickEvent e = new IiPlotXEvents_OnBeforeToolBarButtonClickEvent(index, buttonType, cancel);
					parent.RaiseOnOnBeforeToolBarButtonClick(parent, e);
					// Copies the handler's decision back. Incoming false becomes true if any
					// handler set e.cancel to true and nothing later reset it before the raise
					// returned.
					cancel = e.cancel;
                }

                /// <summary>
                /// Passes the axis index together with both the old and new min and span pairs. A
                /// handler can derive the old range end as oldMin + oldSpan, for example 0 + 100 =
                /// 100.
                /// </summary>
                public virtual void OnYAxisMinSpanChangeFinished(int index, double oldMin, double oldSpan, double newMin, double newSpan)
                {
					IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e = new IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent(index, oldMin, oldSpan, newMin, newSpan);
					parent.RaiseOnOnYAxisMinSpanChangeFinished(parent, e);
                }

                /// <summary>
                /// The X-axis counterpart of OnYAxisMinSpanChangeFinished, with the same five
                /// values in the same order.
                /// </summary>
                public virtual void OnXAxisMinSpanChangeFinished(int index, double oldMin, double oldSpan, double newMin, double newSpan)
                {
					IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e = new IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent(index, oldMin, oldSpan, newMin, newSpan);
					parent.RaiseOnOnXAxisMinSpanChangeFinished(parent, e);
                }

                /// <summary>
                /// A new System.EventArgs instance is allocated on each call rather than reusing a
                /// shared one. The parameterless callbacks further down do the same.
                /// </summary>
                public virtual void OnAfterPaint()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnAfterPaint(parent, e);
                }

                /// <summary>
                /// The OnMouseMove callbacks for annotation, data cursor, limit, channel, legend,
                /// data view and both axes forward index, shift, x and y. They have no button
                /// argument.
                /// </summary>
                public virtual void OnMouseMoveAnnotation(int index, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseMoveAnnotationEvent e = new IiPlotXEvents_OnMouseMoveAnnotationEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveAnnotation(parent, e);
                }

                public virtual void OnMouseMoveDataCursor(int index, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseMoveDataCursorEvent e = new IiPlotXEvents_OnMouseMoveDataCursorEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveDataCursor(parent, e);
                }

                public virtual void OnMouseMoveLimit(int index, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseMoveLimitEvent e = new IiPlotXEvents_OnMouseMoveLimitEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveLimit(parent, e);
                }

                /// <summary>
                /// The channel move event carries the channel index only, not a data index; the
                /// per-point move goes through OnMouseMoveDataPoint instead.
                /// </summary>
                public virtual void OnMouseMoveChannel(int index, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseMoveChannelEvent e = new IiPlotXEvents_OnMouseMoveChannelEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveChannel(parent, e);
                }

                public virtual void OnMouseMoveLegend(int index, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseMoveLegendEvent e = new IiPlotXEvents_OnMouseMoveLegendEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveLegend(parent, e);
                }

                public virtual void OnMouseMoveDataView(int index, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseMoveDataViewEvent e = new IiPlotXEvents_OnMouseMoveDataViewEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveDataView(parent, e);
                }

                public virtual void OnMouseMoveYAxis(int index, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseMoveYAxisEvent e = new IiPlotXEvents_OnMouseMoveYAxisEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveYAxis(parent, e);
                }

                public virtual void OnMouseMoveXAxis(int index, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseMoveXAxisEvent e = new IiPlotXEvents_OnMouseMoveXAxisEvent(index, shift, x, y);
					parent.RaiseOnOnMouseMoveXAxis(parent, e);
                }

                /// <summary>
                /// The OnMouseUp callbacks for the chart objects add a button value ahead of shift.
                /// The argument order index, button, shift, x, y is kept the same in each event
                /// constructor.
                /// </summary>
                public virtual void OnMouseUpAnnotation(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseUpAnnotationEvent e = new IiPlotXEvents_OnMouseUpAnnotationEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpAnnotation(parent, e);
                }

                public virtual void OnMouseUpDataCursor(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseUpDataCursorEvent e = new IiPlotXEvents_OnMouseUpDataCursorEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpDataCursor(parent, e);
                }

                public virtual void OnMouseUpLimit(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseUpLimitEvent e = new IiPlotXEvents_OnMouseUpLimitEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpLimit(parent, e);
                }

                /// <summary>
                /// The channel mouse-up uses the same five-argument form as the other objects in
                /// this group.
                /// </summary>
                public virtual void OnMouseUpChannel(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseUpChannelEvent e = new IiPlotXEvents_OnMouseUpChannelEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpChannel(parent, e);
                }

                public virtual void OnMouseUpLegend(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseUpLegendEvent e = new IiPlotXEvents_OnMouseUpLegendEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpLegend(parent, e);
                }

                public virtual void OnMouseUpDataView(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseUpDataViewEvent e = new IiPlotXEvents_OnMouseUpDataViewEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpDataView(parent, e);
                }

                public virtual void OnMouseUpYAxis(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseUpYAxisEvent e = new IiPlotXEvents_OnMouseUpYAxisEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpYAxis(parent, e);
                }

                public virtual void OnMouseUpXAxis(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseUpXAxisEvent e = new IiPlotXEvents_OnMouseUpXAxisEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseUpXAxis(parent, e);
                }

                /// <summary>
                /// The OnMouseDown callbacks mirror the OnMouseUp group exactly in arguments and
                /// order. Only the event types and the raise methods differ.
                /// </summary>
                public virtual void OnMouseDownAnnotation(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseDownAnnotationEvent e = new IiPlotXEvents_OnMouseDownAnnotationEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownAnnotation(parent, e);
                }

                public virtual void OnMouseDownDataCursor(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseDownDataCursorEvent e = new IiPlotXEvents_OnMouseDownDataCursorEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownDataCursor(parent, e);
                }

                public virtual void OnMouseDownLimit(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseDownLimitEvent e = new IiPlotXEvents_OnMouseDownLimitEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownLimit(parent, e);
                }

                /// <summary>
                /// Channel mouse-down, again with index, button, shift, x and y passed through
                /// unchanged.
                /// </summary>
                public virtual void OnMouseDownChannel(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseDownChannelEvent e = new IiPlotXEvents_OnMouseDownChannelEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownChannel(parent, e);
                }

                public virtual void OnMouseDownLegend(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseDownLegendEvent e = new IiPlotXEvents_OnMouseDownLegendEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownLegend(parent, e);
                }

                public virtual void OnMouseDownDataView(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseDownDataViewEvent e = new IiPlotXEvents_OnMouseDownDataViewEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownDataView(parent, e);
                }

                public virtual void OnMouseDownYAxis(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseDownYAxisEvent e = new IiPlotXEvents_OnMouseDownYAxisEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownYAxis(parent, e);
                }

                /// <summary>
                /// The last callback of the mouse-down group; the X axis uses the same signature as
                /// the Y axis.
                /// </summary>
                public virtual void OnMouseDownXAxis(int index, short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseDownXAxisEvent e = new IiPlotXEvents_OnMouseDownXAxisEvent(index, button, shift, x, y);
					parent.RaiseOnOnMouseDownXAxis(parent, e);
                }

                /// <summary>
                /// Unlike OnBeforeToolBarButtonClick, this has no cancel parameter, so handlers can
                /// only observe the click, not stop it.
                /// </summary>
                public virtual void OnToolBarButtonClick(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType)
                {
					IiPlotXEvents_OnToolBarButtonClickEvent e = new IiPlotXEvents_OnToolBarButtonClickEvent(index, buttonType);
					parent.RaiseOnOnToolBarButtonClick(parent, e);
                }

                /// <summary>
                /// Same copy-back pattern as the data-point hint. The toolbar button's index picks
                /// which hint is being asked for.
                /// </summary>
                public virtual void OnToolBarCustomizeHint(int index, ref string aText)
                {
					IiPlotXEvents_OnToolBarCustomizeHintEvent e = new IiPlotXEvents_OnToolBarCustomizeHintEvent(index, aText);
					parent.RaiseOnOnToolBarCustomizeHint(parent, e);
					// Writes the handler's text back into the control's ref parameter. It is
					// skipped if the raise throws.
					aText = e.aText;
                }

                /// <summary>
                /// The Y-axis hint callback returns text through the same ref copy-back used for
                /// the toolbar hint.
                /// </summary>
                public virtual void OnYAxisCustomizeHint(int index, ref string aText)
                {
					IiPlotXEvents_OnYAxisCustomizeHintEvent e = new IiPlotXEvents_OnYAxisCustomizeHintEvent(index, aText);
					parent.RaiseOnOnYAxisCustomizeHint(parent, e);
					// Without this assignment, edits made by handlers to e.aText would never reach
					// the control.
					aText = e.aText;
                }

                /// <summary>
                /// The X-axis counterpart of the Y-axis hint callback, built the same way.
                /// </summary>
                public virtual void OnXAxisCustomizeHint(int index, ref string aText)
                {
					IiPlotXEvents_OnXAxisCustomizeHintEvent e = new IiPlotXEvents_OnXAxisCustomizeHintEvent(index, aText);
					parent.RaiseOnOnXAxisCustomizeHint(parent, e);
					aText = e.aText;
                }

                /// <summary>
                /// Carries only the cursor index. No value is read back, so this callback cannot
                /// change the update itself.
                /// </summary>
                public virtual void OnBeforeDataCursorUpdate(int index)
                {
					IiPlotXEvents_OnBeforeDataCursorUpdateEvent e = new IiPlotXEvents_OnBeforeDataCursorUpdateEvent(index);
					parent.RaiseOnOnBeforeDataCursorUpdate(parent, e);
                }

                /// <summary>
                /// The editor open and close callbacks take no arguments and raise plain EventArgs.
                /// </summary>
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

                /// <summary>
                /// The save and load notifications for data and properties carry no payload. Each
                /// raises a fresh EventArgs with nothing returned.
                /// </summary>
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
                /// The same five values as the Finished variant, sent through a separate event type
                /// and raise method, so handlers can subscribe to either one independently.
                /// </summary>
                public virtual void OnYAxisMinSpanChange(int index, double oldMin, double oldSpan, double newMin, double newSpan)
                {
					IiPlotXEvents_OnYAxisMinSpanChangeEvent e = new IiPlotXEvents_OnYAxisMinSpanChangeEvent(index, oldMin, oldSpan, newMin, newSpan);
					parent.RaiseOnOnYAxisMinSpanChange(parent, e);
                }

                /// <summary>
                /// The X-axis form of OnYAxisMinSpanChange, using the same argument order.
                /// </summary>
                public virtual void OnXAxisMinSpanChange(int index, double oldMin, double oldSpan, double newMin, double newSpan)
                {
					IiPlotXEvents_OnXAxisMinSpanChangeEvent e = new IiPlotXEvents_OnXAxisMinSpanChangeEvent(index, oldMin, oldSpan, newMin, newSpan);
					parent.RaiseOnOnXAxisMinSpanChange(parent, e);
                }

                /// <summary>
                /// The double-click callbacks for annotations, cursors, limits, channels, legends,
                /// data views and axes each wrap a single index.
                /// </summary>
                public virtual void OnDblClickAnnotation(int index)
                {
					IiPlotXEvents_OnDblClickAnnotationEvent e = new IiPlotXEvents_OnDblClickAnnotationEvent(index);
					parent.RaiseOnOnDblClickAnnotation(parent, e);
                }

                /// <summary>
                /// The data-point double-click needs two indexes, channel and data, unlike the
                /// other double-click callbacks.
                /// </summary>
                public virtual void OnDblClickDataPoint(int channelIndex, int dataIndex)
                {
					IiPlotXEvents_OnDblClickDataPointEvent e = new IiPlotXEvents_OnDblClickDataPointEvent(channelIndex, dataIndex);
					parent.RaiseOnOnDblClickDataPoint(parent, e);
                }

                public virtual void OnDblClickDataCursor(int index)
                {
					IiPlotXEvents_OnDblClickDataCursorEvent e = new IiPlotXEvents_OnDblClickDataCursorEvent(index);
					parent.RaiseOnOnDblClickDataCursor(parent, e);
                }

                public virtual void OnDblClickLimit(int index)
                {
					IiPlotXEvents_OnDblClickLimitEvent e = new IiPlotXEvents_OnDblClickLimitEvent(index);
					parent.RaiseOnOnDblClickLimit(parent, e);
                }

                public virtual void OnDblClickChannel(int index)
                {
					IiPlotXEvents_OnDblClickChannelEvent e = new IiPlotXEvents_OnDblClickChannelEvent(index);
					parent.RaiseOnOnDblClickChannel(parent, e);
                }

                public virtual void OnDblClickLegend(int index)
                {
					IiPlotXEvents_OnDblClickLegendEvent e = new IiPlotXEvents_OnDblClickLegendEvent(index);
					parent.RaiseOnOnDblClickLegend(parent, e);
                }

                public virtual void OnDblClickDataView(int index)
                {
					IiPlotXEvents_OnDblClickDataViewEvent e = new IiPlotXEvents_OnDblClickDataViewEvent(index);
					parent.RaiseOnOnDblClickDataView(parent, e);
                }

                public virtual void OnDblClickYAxis(int index)
                {
					IiPlotXEvents_OnDblClickYAxisEvent e = new IiPlotXEvents_OnDblClickYAxisEvent(index);
					parent.RaiseOnOnDblClickYAxis(parent, e);
                }

                public virtual void OnDblClickXAxis(int index)
                {
					IiPlotXEvents_OnDblClickXAxisEvent e = new IiPlotXEvents_OnDblClickXAxisEvent(index);
					parent.RaiseOnOnDblClickXAxis(parent, e);
                }

                /// <summary>
                /// The single-click callbacks below follow the double-click group's index-only
                /// pattern. The annotation and data-point click variants appear later, near the
                /// end.
                /// </summary>
                public virtual void OnClickDataCursor(int index)
                {
					IiPlotXEvents_OnClickDataCursorEvent e = new IiPlotXEvents_OnClickDataCursorEvent(index);
					parent.RaiseOnOnClickDataCursor(parent, e);
                }

                public virtual void OnClickLimit(int index)
                {
					IiPlotXEvents_OnClickLimitEvent e = new IiPlotXEvents_OnClickLimitEvent(index);
					parent.RaiseOnOnClickLimit(parent, e);
                }

                public virtual void OnClickChannel(int index)
                {
					IiPlotXEvents_OnClickChannelEvent e = new IiPlotXEvents_OnClickChannelEvent(index);
					parent.RaiseOnOnClickChannel(parent, e);
                }

                public virtual void OnClickLegend(int index)
                {
					IiPlotXEvents_OnClickLegendEvent e = new IiPlotXEvents_OnClickLegendEvent(index);
					parent.RaiseOnOnClickLegend(parent, e);
                }

                public virtual void OnClickDataView(int index)
                {
					IiPlotXEvents_OnClickDataViewEvent e = new IiPlotXEvents_OnClickDataViewEvent(index);
					parent.RaiseOnOnClickDataView(parent, e);
                }

                public virtual void OnClickYAxis(int index)
                {
					IiPlotXEvents_OnClickYAxisEvent e = new IiPlotXEvents_OnClickYAxisEvent(index);
					parent.RaiseOnOnClickYAxis(parent, e);
                }

                public virtual void OnClickXAxis(int index)
                {
					IiPlotXEvents_OnClickXAxisEvent e = new IiPlotXEvents_OnClickXAxisEvent(index);
					parent.RaiseOnOnClickXAxis(parent, e);
                }

                /// <summary>
                /// The data cursor's hint text is returned through the same seed, raise and
                /// copy-back sequence as the axis and toolbar hints.
                /// </summary>
                public virtual void OnDataCursorCustomizeHint(int index, ref string aText)
                {
					IiPlotXEvents_OnDataCursorCustomizeHintEvent e = new IiPlotXEvents_OnDataCursorCustomizeHintEvent(index, aText);
					parent.RaiseOnOnDataCursorCustomizeHint(parent, e);
					// The copy-back must come after the raise call, or the control would see only
					// its own original text.
					aText = e.aText;
                }

                /// <summary>
                /// For each OnPopupMenu callback, cancel sits between index and the screen
                /// coordinates and is the only value returned. screenX and screenY go one way only.
                /// </summary>
                public virtual void OnPopupMenuLimit(int index, ref bool cancel, int screenX, int screenY)
                {
					IiPlotXEvents_OnPopupMenuLimitEvent e = new IiPlotXEvents_OnPopupMenuLimitEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuLimit(parent, e);
					// Writes the handler's cancel choice back. A handler setting e.cancel to true
					// for a limit returns true to the control.
					cancel = e.cancel;
                }

                /// <summary>
                /// Annotation popup: same four-argument form and cancel copy-back as the limit
                /// popup.
                /// </summary>
                public virtual void OnPopupMenuAnnotation(int index, ref bool cancel, int screenX, int screenY)
                {
					IiPlotXEvents_OnPopupMenuAnnotationEvent e = new IiPlotXEvents_OnPopupMenuAnnotationEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuAnnotation(parent, e);
					cancel = e.cancel;
                }

                /// <summary>
                /// Legend popup, built and returned the same way as the other popup callbacks.
                /// </summary>
                public virtual void OnPopupMenuLegend(int index, ref bool cancel, int screenX, int screenY)
                {
					IiPlotXEvents_OnPopupMenuLegendEvent e = new IiPlotXEvents_OnPopupMenuLegendEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuLegend(parent, e);
					cancel = e.cancel;
                }

                /// <summary>
                /// The data-view popup repeats the popup pattern, with its own event type.
                /// </summary>
                public virtual void OnPopupMenuDataView(int index, ref bool cancel, int screenX, int screenY)
                {
					IiPlotXEvents_OnPopupMenuDataViewEvent e = new IiPlotXEvents_OnPopupMenuDataViewEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuDataView(parent, e);
					cancel = e.cancel;
                }

                /// <summary>
                /// The data-cursor popup also returns only cancel; the coordinates are not read
                /// back.
                /// </summary>
                public virtual void OnPopupMenuDataCursor(int index, ref bool cancel, int screenX, int screenY)
                {
					IiPlotXEvents_OnPopupMenuDataCursorEvent e = new IiPlotXEvents_OnPopupMenuDataCursorEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuDataCursor(parent, e);
					cancel = e.cancel;
                }

                /// <summary>
                /// The Y-axis popup uses the same construction and copy-back as the X-axis one
                /// below it.
                /// </summary>
                public virtual void OnPopupMenuYAxis(int index, ref bool cancel, int screenX, int screenY)
                {
					IiPlotXEvents_OnPopupMenuYAxisEvent e = new IiPlotXEvents_OnPopupMenuYAxisEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuYAxis(parent, e);
					cancel = e.cancel;
                }

                public virtual void OnPopupMenuXAxis(int index, ref bool cancel, int screenX, int screenY)
                {
					IiPlotXEvents_OnPopupMenuXAxisEvent e = new IiPlotXEvents_OnPopupMenuXAxisEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuXAxis(parent, e);
					cancel = e.cancel;
                }

                /// <summary>
                /// The channel popup is the last of the eight popup callbacks and keeps the same
                /// argument order.
                /// </summary>
                public virtual void OnPopupMenuChannel(int index, ref bool cancel, int screenX, int screenY)
                {
					IiPlotXEvents_OnPopupMenuChannelEvent e = new IiPlotXEvents_OnPopupMenuChannelEvent(index, cancel, screenX, screenY);
					parent.RaiseOnOnPopupMenuChannel(parent, e);
					// Like the other popup callbacks, this copy-back is the only way a handler's
					// veto reaches the control.
					cancel = e.cancel;
                }

                /// <summary>
                /// Focus loss and gain for annotations are separate callbacks with separate event
                /// types, each carrying only the index.
                /// </summary>
                public virtual void OnLostFocusAnnotation(int index)
                {
					IiPlotXEvents_OnLostFocusAnnotationEvent e = new IiPlotXEvents_OnLostFocusAnnotationEvent(index);
					parent.RaiseOnOnLostFocusAnnotation(parent, e);
                }

                public virtual void OnGotFocusAnnotation(int index)
                {
					IiPlotXEvents_OnGotFocusAnnotationEvent e = new IiPlotXEvents_OnGotFocusAnnotationEvent(index);
					parent.RaiseOnOnGotFocusAnnotation(parent, e);
                }

                /// <summary>
                /// The Finished form of the annotation coordinate callback. It takes the same
                /// single index as OnAnnotationCoordinatesChange and, like it, returns nothing.
                /// </summary>
                public virtual void OnAnnotationCoordinatesChangeFinished(int index)
                {
					IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e = new IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent(index);
					parent.RaiseOnOnAnnotationCoordinatesChangeFinished(parent, e);
                }

                /// <summary>
                /// key is by ref and shift by value, so a handler can replace the key code through
                /// e.key but any change to shift is dropped.
                /// </summary>
                public virtual void OnKeyUp(ref short key, short shift)
                {
					IiPlotXEvents_OnKeyUpEvent e = new IiPlotXEvents_OnKeyUpEvent(key, shift);
					parent.RaiseOnOnKeyUp(parent, e);
					// Returns the handler's key. A handler that sets e.key to 0 sends 0 back to
					// the control in place of the original code.
					key = e.key;
                }

                /// <summary>
                /// Same shape as OnKeyUp: the key is seeded into the event, the event is raised,
                /// and the key is copied back.
                /// </summary>
                public virtual void OnKeyDown(ref short key, short shift)
                {
					IiPlotXEvents_OnKeyDownEvent e = new IiPlotXEvents_OnKeyDownEvent(key, shift);
					parent.RaiseOnOnKeyDown(parent, e);
					key = e.key;
                }

                /// <summary>
                /// Carries no shift value at all, only the key, which is still copied back after
                /// the raise.
                /// </summary>
                public virtual void OnKeyPress(ref short key)
                {
					IiPlotXEvents_OnKeyPressEvent e = new IiPlotXEvents_OnKeyPressEvent(key);
					parent.RaiseOnOnKeyPress(parent, e);
					key = e.key;
                }

                public virtual void OnAnnotationCoordinatesChange(int index)
                {
					IiPlotXEvents_OnAnnotationCoordinatesChangeEvent e = new IiPlotXEvents_OnAnnotationCoordinatesChangeEvent(index);
					parent.RaiseOnOnAnnotationCoordinatesChange(parent, e);
                }

                /// <summary>
                /// Five ref values come back from this callback, the four box edges and cancel, so
                /// handlers can resize the zoom box or veto it.
                /// </summary>
                public virtual void OnBeforeZoomBox(ref int left, ref int top, ref int right, ref int bottom, ref bool cancel)
                {
					// The event is seeded with the control's current box so that untouched edges
					// come back as they were given.
					IiPlotXEvents_OnBeforeZoomBoxEvent e = new IiPlotXEvents_OnBeforeZoomBoxEvent(left, top, right, bottom, cancel);
					parent.RaiseOnOnBeforeZoomBox(parent, e);
					// Each edge is copied separately. For a box left 10, top 20, right 110, bottom
					// 80, a handler setting only e.right to 60 returns 10, 20, 60, 80.
					left = e.left;
					top = e.top;
					right = e.right;
					bottom = e.bottom;
					// cancel is copied last, but the assignments do not depend on each other, so
					// their order has no effect on the values returned.
					cancel = e.cancel;
                }

                /// <summary>
                /// The properties-load notifications come as a before and after pair, each with a
                /// fresh EventArgs.
                /// </summary>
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

                public virtual void OnLimitLine2PositionChange(int index, double oldValue, double newValue)
                {
					IiPlotXEvents_OnLimitLine2PositionChangeEvent e = new IiPlotXEvents_OnLimitLine2PositionChangeEvent(index, oldValue, newValue);
					parent.RaiseOnOnLimitLine2PositionChange(parent, e);
                }

                public virtual void OnLimitLine1PositionChange(int index, double oldValue, double newValue)
                {
					IiPlotXEvents_OnLimitLine1PositionChangeEvent e = new IiPlotXEvents_OnLimitLine1PositionChangeEvent(index, oldValue, newValue);
					parent.RaiseOnOnLimitLine1PositionChange(parent, e);
                }

                /// <summary>
                /// The lost-focus callbacks for legend, data view, data cursor, both axes and
                /// channel wrap only the index.
                /// </summary>
                public virtual void OnLostFocusLegend(int index)
                {
					IiPlotXEvents_OnLostFocusLegendEvent e = new IiPlotXEvents_OnLostFocusLegendEvent(index);
					parent.RaiseOnOnLostFocusLegend(parent, e);
                }

                public virtual void OnLostFocusDataView(int index)
                {
					IiPlotXEvents_OnLostFocusDataViewEvent e = new IiPlotXEvents_OnLostFocusDataViewEvent(index);
					parent.RaiseOnOnLostFocusDataView(parent, e);
                }

                public virtual void OnLostFocusDataCursor(int index)
                {
					IiPlotXEvents_OnLostFocusDataCursorEvent e = new IiPlotXEvents_OnLostFocusDataCursorEvent(index);
					parent.RaiseOnOnLostFocusDataCursor(parent, e);
                }

                public virtual void OnLostFocusYAxis(int index)
                {
					IiPlotXEvents_OnLostFocusYAxisEvent e = new IiPlotXEvents_OnLostFocusYAxisEvent(index);
					parent.RaiseOnOnLostFocusYAxis(parent, e);
                }

                public virtual void OnLostFocusXAxis(int index)
                {
					IiPlotXEvents_OnLostFocusXAxisEvent e = new IiPlotXEvents_OnLostFocusXAxisEvent(index);
					parent.RaiseOnOnLostFocusXAxis(parent, e);
                }

                public virtual void OnLostFocusChannel(int index)
                {
					IiPlotXEvents_OnLostFocusChannelEvent e = new IiPlotXEvents_OnLostFocusChannelEvent(index);
					parent.RaiseOnOnLostFocusChannel(parent, e);
                }

                /// <summary>
                /// The got-focus callbacks mirror the lost-focus set object for object.
                /// </summary>
                public virtual void OnGotFocusLegend(int index)
                {
					IiPlotXEvents_OnGotFocusLegendEvent e = new IiPlotXEvents_OnGotFocusLegendEvent(index);
					parent.RaiseOnOnGotFocusLegend(parent, e);
                }

                public virtual void OnGotFocusDataView(int index)
                {
					IiPlotXEvents_OnGotFocusDataViewEvent e = new IiPlotXEvents_OnGotFocusDataViewEvent(index);
					parent.RaiseOnOnGotFocusDataView(parent, e);
                }

                public virtual void OnGotFocusDataCursor(int index)
                {
					IiPlotXEvents_OnGotFocusDataCursorEvent e = new IiPlotXEvents_OnGotFocusDataCursorEvent(index);
					parent.RaiseOnOnGotFocusDataCursor(parent, e);
                }

                public virtual void OnGotFocusYAxis(int index)
                {
					IiPlotXEvents_OnGotFocusYAxisEvent e = new IiPlotXEvents_OnGotFocusYAxisEvent(index);
					parent.RaiseOnOnGotFocusYAxis(parent, e);
                }

                public virtual void OnGotFocusXAxis(int index)
                {
					IiPlotXEvents_OnGotFocusXAxisEvent e = new IiPlotXEvents_OnGotFocusXAxisEvent(index);
					parent.RaiseOnOnGotFocusXAxis(parent, e);
                }

                public virtual void OnGotFocusChannel(int index)
                {
					IiPlotXEvents_OnGotFocusChannelEvent e = new IiPlotXEvents_OnGotFocusChannelEvent(index);
					parent.RaiseOnOnGotFocusChannel(parent, e);
                }

                /// <summary>
                /// The annotation click takes one index, while the data-point click below takes
                /// two.
                /// </summary>
                public virtual void OnClickAnnotation(int index)
                {
					IiPlotXEvents_OnClickAnnotationEvent e = new IiPlotXEvents_OnClickAnnotationEvent(index);
					parent.RaiseOnOnClickAnnotation(parent, e);
                }

                /// <summary>
                /// Both channelIndex and dataIndex are needed here, because a point is addressed
                /// within its channel.
                /// </summary>
                public virtual void OnClickDataPoint(int channelIndex, int dataIndex)
                {
					IiPlotXEvents_OnClickDataPointEvent e = new IiPlotXEvents_OnClickDataPointEvent(channelIndex, dataIndex);
					parent.RaiseOnOnClickDataPoint(parent, e);
                }

                /// <summary>
                /// The before and after print notifications carry no data. Page-level detail comes
                /// through OnBeforePrintPage instead.
                /// </summary>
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

                /// <summary>
                /// value is the axis value being labelled and goes by value. Only aLabel can be
                /// replaced, through e.aLabel.
                /// </summary>
                public virtual void OnYAxisCustomizeLabel(int index, double value, ref string aLabel)
                {
					IiPlotXEvents_OnYAxisCustomizeLabelEvent e = new IiPlotXEvents_OnYAxisCustomizeLabelEvent(index, value, aLabel);
					parent.RaiseOnOnYAxisCustomizeLabel(parent, e);
					// Returns the handler's label. For value 0.5 a handler might set e.aLabel to
					// "50%", and the control then receives "50%".
					aLabel = e.aLabel;
                }

                /// <summary>
                /// The X-axis label callback repeats the Y-axis seed, raise and copy-back steps
                /// exactly.
                /// </summary>
                public virtual void OnXAxisCustomizeLabel(int index, double value, ref string aLabel)
                {
					IiPlotXEvents_OnXAxisCustomizeLabelEvent e = new IiPlotXEvents_OnXAxisCustomizeLabelEvent(index, value, aLabel);
					parent.RaiseOnOnXAxisCustomizeLabel(parent, e);
					// As on the Y axis, this assignment is the only path for a custom label back
					// to the control.
					aLabel = e.aLabel;
                }

                /// <summary>
                /// Min and span changes are reported separately for each axis, each with old and
                /// new values. The combined form comes through OnYAxisMinSpanChange.
                /// </summary>
                public virtual void OnYAxisMinChange(int index, double oldValue, double newValue)
                {
					IiPlotXEvents_OnYAxisMinChangeEvent e = new IiPlotXEvents_OnYAxisMinChangeEvent(index, oldValue, newValue);
					parent.RaiseOnOnYAxisMinChange(parent, e);
                }

                public virtual void OnYAxisSpanChange(int index, double oldValue, double newValue)
                {
					IiPlotXEvents_OnYAxisSpanChangeEvent e = new IiPlotXEvents_OnYAxisSpanChangeEvent(index, oldValue, newValue);
					parent.RaiseOnOnYAxisSpanChange(parent, e);
                }

                /// <summary>
                /// The X-axis counterpart of the Y-axis min and span callbacks, with the same three
                /// values.
                /// </summary>
                public virtual void OnXAxisMinChange(int index, double oldValue, double newValue)
                {
					IiPlotXEvents_OnXAxisMinChangeEvent e = new IiPlotXEvents_OnXAxisMinChangeEvent(index, oldValue, newValue);
					parent.RaiseOnOnXAxisMinChange(parent, e);
                }

                public virtual void OnXAxisSpanChange(int index, double oldValue, double newValue)
                {
					IiPlotXEvents_OnXAxisSpanChangeEvent e = new IiPlotXEvents_OnXAxisSpanChangeEvent(index, oldValue, newValue);
					parent.RaiseOnOnXAxisSpanChange(parent, e);
                }

                /// <summary>
                /// Carries only the cursor index; any cursor values must be read elsewhere by the
                /// handler.
                /// </summary>
                public virtual void OnDataCursorChange(int index)
                {
					IiPlotXEvents_OnDataCursorChangeEvent e = new IiPlotXEvents_OnDataCursorChangeEvent(index);
					parent.RaiseOnOnDataCursorChange(parent, e);
                }

                /// <summary>
                /// The whole-control mouse callbacks take no object index, only button, shift and
                /// the coordinates.
                /// </summary>
                public virtual void OnMouseUp(short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseUpEvent e = new IiPlotXEvents_OnMouseUpEvent(button, shift, x, y);
					parent.RaiseOnOnMouseUp(parent, e);
                }

                /// <summary>
                /// The whole-control move callback omits button, in the same way as the per-object
                /// move callbacks.
                /// </summary>
                public virtual void OnMouseMove(short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseMoveEvent e = new IiPlotXEvents_OnMouseMoveEvent(shift, x, y);
					parent.RaiseOnOnMouseMove(parent, e);
                }

                /// <summary>
                /// Same argument order as OnMouseUp, forwarded unchanged to the down event.
                /// </summary>
                public virtual void OnMouseDown(short button, short shift, int x, int y)
                {
					IiPlotXEvents_OnMouseDownEvent e = new IiPlotXEvents_OnMouseDownEvent(button, shift, x, y);
					parent.RaiseOnOnMouseDown(parent, e);
                }

                /// <summary>
                /// The whole-control double-click carries no position or button, just a new
                /// EventArgs.
                /// </summary>
                public virtual void OnDblClick()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnDblClick(parent, e);
                }

                /// <summary>
                /// The whole-control click is parameterless, like OnDblClick, and raises a fresh
                /// EventArgs on the parent.
                /// </summary>
                public virtual void OnClick()
                {
				  System.EventArgs e = new System.EventArgs();
					parent.RaiseOnOnClick(parent, e);
                }
        }
}
