/*
 * Declares `void (object sender, e)` delegate types for handlers, each pairing the common `sender`
 * parameter with its own event-argument type. The names fall into three prefix families:
 * `IiPlotXEvents`, `IiXYPlotXEvents` and `IiScopeXEvents`. Entries from different families are
 * interleaved rather than grouped. Nothing here holds state or runs logic, so no call order
 * applies. The types only fix the signatures that code declaring, raising or subscribing to events
 * must match exactly.
 */
namespace AxiPlotLibrary
{
    /// <summary>
    /// Like every delegate here, this one returns `void`, so an event built on it is a multicast
    /// chain. Handlers run one after another in the order they were added, and no result flows back
    /// to the caller. If one handler throws, the handlers after it in the chain are not called for
    /// that invocation.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnAddAnnotationEventHandler(object sender, IiXYPlotXEvents_OnAddAnnotationEvent e);
    public delegate void IiXYPlotXEvents_OnAddChannelEventHandler(object sender, IiXYPlotXEvents_OnAddChannelEvent e);
    public delegate void IiXYPlotXEvents_OnAddDataCursorEventHandler(object sender, IiXYPlotXEvents_OnAddDataCursorEvent e);
    public delegate void IiXYPlotXEvents_OnAddDataViewEventHandler(object sender, IiXYPlotXEvents_OnAddDataViewEvent e);
    public delegate void IiXYPlotXEvents_OnAddLegendEventHandler(object sender, IiXYPlotXEvents_OnAddLegendEvent e);
    public delegate void IiXYPlotXEvents_OnAddLimitEventHandler(object sender, IiXYPlotXEvents_OnAddLimitEvent e);
    public delegate void IiXYPlotXEvents_OnAddTableEventHandler(object sender, IiXYPlotXEvents_OnAddTableEvent e);
    /// <summary>
    /// This `IiPlotXEvents` entry and its `IiXYPlotXEvents` counterpart above share a suffix but
    /// are distinct delegate types with different `e` parameter types. A method written for one
    /// cannot be subscribed to the other. Each family needs its own handler method, or a lambda
    /// that adapts the argument.
    /// </summary>
    public delegate void IiPlotXEvents_OnAddAnnotationEventHandler(object sender, IiPlotXEvents_OnAddAnnotationEvent e);
    public delegate void IiPlotXEvents_OnAddChannelEventHandler(object sender, IiPlotXEvents_OnAddChannelEvent e);
    public delegate void IiPlotXEvents_OnAddDataCursorEventHandler(object sender, IiPlotXEvents_OnAddDataCursorEvent e);
    public delegate void IiPlotXEvents_OnAddDataViewEventHandler(object sender, IiPlotXEvents_OnAddDataViewEvent e);
    public delegate void IiPlotXEvents_OnAddLegendEventHandler(object sender, IiPlotXEvents_OnAddLegendEvent e);
    public delegate void IiPlotXEvents_OnAddLimitEventHandler(object sender, IiPlotXEvents_OnAddLimitEvent e);
    public delegate void IiPlotXEvents_OnAddTableEventHandler(object sender, IiPlotXEvents_OnAddTableEvent e);
    /// <summary>
    /// Declaration order inside the namespace has no effect on behaviour. The X/Y axis add
    /// delegates sit apart from the other add delegates, so search by full name rather than
    /// position when looking for a family's counterpart.
    /// </summary>
    public delegate void IiPlotXEvents_OnAddXAxisEventHandler(object sender, IiPlotXEvents_OnAddXAxisEvent e);
    public delegate void IiPlotXEvents_OnAddYAxisEventHandler(object sender, IiPlotXEvents_OnAddYAxisEvent e);
    /// <summary>
    /// These two `IiXYPlotXEvents` axis-add delegates complete the set of add delegates for that
    /// family. Its suffixes match those of the `IiPlotXEvents` add delegates above, but every `e`
    /// type differs.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnAddXAxisEventHandler(object sender, IiXYPlotXEvents_OnAddXAxisEvent e);
    public delegate void IiXYPlotXEvents_OnAddYAxisEventHandler(object sender, IiXYPlotXEvents_OnAddYAxisEvent e);
    /// <summary>
    /// The `...Change` and `...ChangeFinished` delegates are separate types with separate argument
    /// types. A handler attached to an event of one type receives nothing raised through the other,
    /// so code that needs both must subscribe twice.
    /// </summary>
    public delegate void IiPlotXEvents_OnAnnotationCoordinatesChangeEventHandler(object sender, IiPlotXEvents_OnAnnotationCoordinatesChangeEvent e);
    public delegate void IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler(object sender, IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e);
    /// <summary>
    /// The move and resize delegates each take their own argument type. A single handler for both
    /// needs two methods, or two lambdas forwarding to shared logic.
    /// </summary>
    public delegate void IiPlotXEvents_OnAnnotationMoveUserEventHandler(object sender, IiPlotXEvents_OnAnnotationMoveUserEvent e);
    public delegate void IiPlotXEvents_OnAnnotationResizeUserEventHandler(object sender, IiPlotXEvents_OnAnnotationResizeUserEvent e);
    /// <summary>
    /// `sender` is typed `object` here, as in every delegate in the namespace. A handler that needs
    /// the raising object must cast it itself. With `as`, a mismatched type yields null rather than
    /// an exception, so check the result before use.
    /// </summary>
    public delegate void IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler(object sender, IiPlotXEvents_OnBeforeDataCursorUpdateEvent e);
    /// <summary>
    /// Holds the same shape as its neighbours. Changing the `e` type of any delegate here forces
    /// every subscribing method and every raising call site to change with it, because delegate
    /// signatures must match exactly.
    /// </summary>
    public delegate void IiPlotXEvents_OnBeforePrintPageEventHandler(object sender, IiPlotXEvents_OnBeforePrintPageEvent e);
    public delegate void IiPlotXEvents_OnBeforeToolBarButtonClickEventHandler(object sender, IiPlotXEvents_OnBeforeToolBarButtonClickEvent e);
    public delegate void IiPlotXEvents_OnBeforeZoomBoxEventHandler(object sender, IiPlotXEvents_OnBeforeZoomBoxEvent e);
    /// <summary>
    /// This run repeats the five `IiPlotXEvents` annotation and "Before" suffixes above for the
    /// `IiXYPlotXEvents` family, keeping the one-argument-type-per-delegate pattern.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnAnnotationCoordinatesChangeEventHandler(object sender, IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent e);
    public delegate void IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler(object sender, IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent e);
    public delegate void IiXYPlotXEvents_OnAnnotationMoveUserEventHandler(object sender, IiXYPlotXEvents_OnAnnotationMoveUserEvent e);
    public delegate void IiXYPlotXEvents_OnAnnotationResizeUserEventHandler(object sender, IiXYPlotXEvents_OnAnnotationResizeUserEvent e);
    public delegate void IiXYPlotXEvents_OnBeforeDataCursorUpdateEventHandler(object sender, IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent e);
    public delegate void IiXYPlotXEvents_OnBeforePrintPageEventHandler(object sender, IiXYPlotXEvents_OnBeforePrintPageEvent e);
    public delegate void IiXYPlotXEvents_OnBeforeToolBarButtonClickEventHandler(object sender, IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent e);
    public delegate void IiXYPlotXEvents_OnBeforeZoomBoxEventHandler(object sender, IiXYPlotXEvents_OnBeforeZoomBoxEvent e);
    /// <summary>
    /// The click delegates for `IiPlotXEvents` cover annotation, channel, data cursor, data point,
    /// data view, legend and limit. The X/Y axis click delegates for this family follow further
    /// down, after the `IiXYPlotXEvents` block.
    /// </summary>
    public delegate void IiPlotXEvents_OnClickAnnotationEventHandler(object sender, IiPlotXEvents_OnClickAnnotationEvent e);
    public delegate void IiPlotXEvents_OnClickChannelEventHandler(object sender, IiPlotXEvents_OnClickChannelEvent e);
    public delegate void IiPlotXEvents_OnClickDataCursorEventHandler(object sender, IiPlotXEvents_OnClickDataCursorEvent e);
    public delegate void IiPlotXEvents_OnClickDataPointEventHandler(object sender, IiPlotXEvents_OnClickDataPointEvent e);
    public delegate void IiPlotXEvents_OnClickDataViewEventHandler(object sender, IiPlotXEvents_OnClickDataViewEvent e);
    public delegate void IiPlotXEvents_OnClickLegendEventHandler(object sender, IiPlotXEvents_OnClickLegendEvent e);
    public delegate void IiPlotXEvents_OnClickLimitEventHandler(object sender, IiPlotXEvents_OnClickLimitEvent e);
    /// <summary>
    /// The `IiXYPlotXEvents` click block lists the same seven element suffixes as the
    /// `IiPlotXEvents` block above, then adds its X/Y axis click delegates directly after them.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnClickAnnotationEventHandler(object sender, IiXYPlotXEvents_OnClickAnnotationEvent e);
    public delegate void IiXYPlotXEvents_OnClickChannelEventHandler(object sender, IiXYPlotXEvents_OnClickChannelEvent e);
    public delegate void IiXYPlotXEvents_OnClickDataCursorEventHandler(object sender, IiXYPlotXEvents_OnClickDataCursorEvent e);
    public delegate void IiXYPlotXEvents_OnClickDataPointEventHandler(object sender, IiXYPlotXEvents_OnClickDataPointEvent e);
    public delegate void IiXYPlotXEvents_OnClickDataViewEventHandler(object sender, IiXYPlotXEvents_OnClickDataViewEvent e);
    public delegate void IiXYPlotXEvents_OnClickLegendEventHandler(object sender, IiXYPlotXEvents_OnClickLegendEvent e);
    public delegate void IiXYPlotXEvents_OnClickLimitEventHandler(object sender, IiXYPlotXEvents_OnClickLimitEvent e);
    public delegate void IiXYPlotXEvents_OnClickXAxisEventHandler(object sender, IiXYPlotXEvents_OnClickXAxisEvent e);
    public delegate void IiXYPlotXEvents_OnClickYAxisEventHandler(object sender, IiXYPlotXEvents_OnClickYAxisEvent e);
    /// <summary>
    /// These two axis click delegates belong to `IiPlotXEvents`, even though they follow the
    /// `IiXYPlotXEvents` entries. The prefix, not the position, decides which family a delegate
    /// belongs to.
    /// </summary>
    public delegate void IiPlotXEvents_OnClickXAxisEventHandler(object sender, IiPlotXEvents_OnClickXAxisEvent e);
    public delegate void IiPlotXEvents_OnClickYAxisEventHandler(object sender, IiPlotXEvents_OnClickYAxisEvent e);
    /// <summary>
    /// The data-cursor change and customize-hint delegates come in one pair per family. Each of the
    /// four has a distinct argument type.
    /// </summary>
    public delegate void IiPlotXEvents_OnDataCursorChangeEventHandler(object sender, IiPlotXEvents_OnDataCursorChangeEvent e);
    public delegate void IiPlotXEvents_OnDataCursorCustomizeHintEventHandler(object sender, IiPlotXEvents_OnDataCursorCustomizeHintEvent e);
    public delegate void IiXYPlotXEvents_OnDataCursorChangeEventHandler(object sender, IiXYPlotXEvents_OnDataCursorChangeEvent e);
    public delegate void IiXYPlotXEvents_OnDataCursorCustomizeHintEventHandler(object sender, IiXYPlotXEvents_OnDataCursorCustomizeHintEvent e);
    /// <summary>
    /// The data-point hint and moved delegates for `IiPlotXEvents` appear here. Their
    /// `IiXYPlotXEvents` counterparts come after the `IiPlotXEvents` double-click block.
    /// </summary>
    public delegate void IiPlotXEvents_OnDataPointCustomizeHintEventHandler(object sender, IiPlotXEvents_OnDataPointCustomizeHintEvent e);
    public delegate void IiPlotXEvents_OnDataPointMovedEventHandler(object sender, IiPlotXEvents_OnDataPointMovedEvent e);
    /// <summary>
    /// The `IiPlotXEvents` double-click block covers the seven element suffixes used by the click
    /// delegates plus both axes, nine delegates in all.
    /// </summary>
    public delegate void IiPlotXEvents_OnDblClickAnnotationEventHandler(object sender, IiPlotXEvents_OnDblClickAnnotationEvent e);
    public delegate void IiPlotXEvents_OnDblClickChannelEventHandler(object sender, IiPlotXEvents_OnDblClickChannelEvent e);
    public delegate void IiPlotXEvents_OnDblClickDataCursorEventHandler(object sender, IiPlotXEvents_OnDblClickDataCursorEvent e);
    public delegate void IiPlotXEvents_OnDblClickDataPointEventHandler(object sender, IiPlotXEvents_OnDblClickDataPointEvent e);
    public delegate void IiPlotXEvents_OnDblClickDataViewEventHandler(object sender, IiPlotXEvents_OnDblClickDataViewEvent e);
    public delegate void IiPlotXEvents_OnDblClickLegendEventHandler(object sender, IiPlotXEvents_OnDblClickLegendEvent e);
    public delegate void IiPlotXEvents_OnDblClickLimitEventHandler(object sender, IiPlotXEvents_OnDblClickLimitEvent e);
    public delegate void IiPlotXEvents_OnDblClickXAxisEventHandler(object sender, IiPlotXEvents_OnDblClickXAxisEvent e);
    public delegate void IiPlotXEvents_OnDblClickYAxisEventHandler(object sender, IiPlotXEvents_OnDblClickYAxisEvent e);
    /// <summary>
    /// These `IiXYPlotXEvents` data-point delegates pair with the two `IiPlotXEvents` ones declared
    /// before the double-click block.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnDataPointCustomizeHintEventHandler(object sender, IiXYPlotXEvents_OnDataPointCustomizeHintEvent e);
    public delegate void IiXYPlotXEvents_OnDataPointMovedEventHandler(object sender, IiXYPlotXEvents_OnDataPointMovedEvent e);
    /// <summary>
    /// The `IiXYPlotXEvents` double-click block mirrors the nine suffixes of the `IiPlotXEvents`
    /// block above it, each with its own argument type.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnDblClickAnnotationEventHandler(object sender, IiXYPlotXEvents_OnDblClickAnnotationEvent e);
    public delegate void IiXYPlotXEvents_OnDblClickChannelEventHandler(object sender, IiXYPlotXEvents_OnDblClickChannelEvent e);
    public delegate void IiXYPlotXEvents_OnDblClickDataCursorEventHandler(object sender, IiXYPlotXEvents_OnDblClickDataCursorEvent e);
    public delegate void IiXYPlotXEvents_OnDblClickDataPointEventHandler(object sender, IiXYPlotXEvents_OnDblClickDataPointEvent e);
    public delegate void IiXYPlotXEvents_OnDblClickDataViewEventHandler(object sender, IiXYPlotXEvents_OnDblClickDataViewEvent e);
    public delegate void IiXYPlotXEvents_OnDblClickLegendEventHandler(object sender, IiXYPlotXEvents_OnDblClickLegendEvent e);
    public delegate void IiXYPlotXEvents_OnDblClickLimitEventHandler(object sender, IiXYPlotXEvents_OnDblClickLimitEvent e);
    public delegate void IiXYPlotXEvents_OnDblClickXAxisEventHandler(object sender, IiXYPlotXEvents_OnDblClickXAxisEvent e);
    public delegate void IiXYPlotXEvents_OnDblClickYAxisEventHandler(object sender, IiXYPlotXEvents_OnDblClickYAxisEvent e);
    /// <summary>
    /// The got-focus delegates for `IiPlotXEvents` start with five element suffixes. Their axis
    /// variants are declared after the `IiXYPlotXEvents` element variants.
    /// </summary>
    public delegate void IiPlotXEvents_OnGotFocusAnnotationEventHandler(object sender, IiPlotXEvents_OnGotFocusAnnotationEvent e);
    public delegate void IiPlotXEvents_OnGotFocusChannelEventHandler(object sender, IiPlotXEvents_OnGotFocusChannelEvent e);
    public delegate void IiPlotXEvents_OnGotFocusDataCursorEventHandler(object sender, IiPlotXEvents_OnGotFocusDataCursorEvent e);
    public delegate void IiPlotXEvents_OnGotFocusDataViewEventHandler(object sender, IiPlotXEvents_OnGotFocusDataViewEvent e);
    public delegate void IiPlotXEvents_OnGotFocusLegendEventHandler(object sender, IiPlotXEvents_OnGotFocusLegendEvent e);
    /// <summary>
    /// Mirrors the five element got-focus suffixes for `IiXYPlotXEvents`. Axis got-focus delegates
    /// for both families follow as two pairs.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnGotFocusAnnotationEventHandler(object sender, IiXYPlotXEvents_OnGotFocusAnnotationEvent e);
    public delegate void IiXYPlotXEvents_OnGotFocusChannelEventHandler(object sender, IiXYPlotXEvents_OnGotFocusChannelEvent e);
    public delegate void IiXYPlotXEvents_OnGotFocusDataCursorEventHandler(object sender, IiXYPlotXEvents_OnGotFocusDataCursorEvent e);
    public delegate void IiXYPlotXEvents_OnGotFocusDataViewEventHandler(object sender, IiXYPlotXEvents_OnGotFocusDataViewEvent e);
    public delegate void IiXYPlotXEvents_OnGotFocusLegendEventHandler(object sender, IiXYPlotXEvents_OnGotFocusLegendEvent e);
    public delegate void IiPlotXEvents_OnGotFocusXAxisEventHandler(object sender, IiPlotXEvents_OnGotFocusXAxisEvent e);
    public delegate void IiPlotXEvents_OnGotFocusYAxisEventHandler(object sender, IiPlotXEvents_OnGotFocusYAxisEvent e);
    public delegate void IiXYPlotXEvents_OnGotFocusXAxisEventHandler(object sender, IiXYPlotXEvents_OnGotFocusXAxisEvent e);
    public delegate void IiXYPlotXEvents_OnGotFocusYAxisEventHandler(object sender, IiXYPlotXEvents_OnGotFocusYAxisEvent e);
    /// <summary>
    /// The key-down, key-press and key-up delegates are declared for all three families. Each
    /// family's trio is grouped together.
    /// </summary>
    public delegate void IiPlotXEvents_OnKeyDownEventHandler(object sender, IiPlotXEvents_OnKeyDownEvent e);
    public delegate void IiPlotXEvents_OnKeyPressEventHandler(object sender, IiPlotXEvents_OnKeyPressEvent e);
    public delegate void IiPlotXEvents_OnKeyUpEventHandler(object sender, IiPlotXEvents_OnKeyUpEvent e);
    public delegate void IiXYPlotXEvents_OnKeyDownEventHandler(object sender, IiXYPlotXEvents_OnKeyDownEvent e);
    public delegate void IiXYPlotXEvents_OnKeyPressEventHandler(object sender, IiXYPlotXEvents_OnKeyPressEvent e);
    public delegate void IiXYPlotXEvents_OnKeyUpEventHandler(object sender, IiXYPlotXEvents_OnKeyUpEvent e);
    /// <summary>
    /// This is the first `IiScopeXEvents` entry. Within the namespace, that family has just six
    /// delegates: these three key delegates and the plain mouse-down, mouse-move and mouse-up ones
    /// further down.
    /// </summary>
    public delegate void IiScopeXEvents_OnKeyDownEventHandler(object sender, IiScopeXEvents_OnKeyDownEvent e);
    public delegate void IiScopeXEvents_OnKeyPressEventHandler(object sender, IiScopeXEvents_OnKeyPressEvent e);
    public delegate void IiScopeXEvents_OnKeyUpEventHandler(object sender, IiScopeXEvents_OnKeyUpEvent e);
    public delegate void IiPlotXEvents_OnLimitLine1PositionChangeEventHandler(object sender, IiPlotXEvents_OnLimitLine1PositionChangeEvent e);
    public delegate void IiPlotXEvents_OnLimitLine2PositionChangeEventHandler(object sender, IiPlotXEvents_OnLimitLine2PositionChangeEvent e);
    /// <summary>
    /// The `IiPlotXEvents` lost-focus delegates repeat the five element suffixes used by the
    /// got-focus block. Their axis variants follow after the `IiXYPlotXEvents` lost-focus block.
    /// </summary>
    public delegate void IiPlotXEvents_OnLostFocusAnnotationEventHandler(object sender, IiPlotXEvents_OnLostFocusAnnotationEvent e);
    public delegate void IiPlotXEvents_OnLostFocusChannelEventHandler(object sender, IiPlotXEvents_OnLostFocusChannelEvent e);
    public delegate void IiPlotXEvents_OnLostFocusDataCursorEventHandler(object sender, IiPlotXEvents_OnLostFocusDataCursorEvent e);
    public delegate void IiPlotXEvents_OnLostFocusDataViewEventHandler(object sender, IiPlotXEvents_OnLostFocusDataViewEvent e);
    public delegate void IiPlotXEvents_OnLostFocusLegendEventHandler(object sender, IiPlotXEvents_OnLostFocusLegendEvent e);
    /// <summary>
    /// These are the `IiXYPlotXEvents` counterparts of the two limit-line delegates, followed by
    /// that family's five element lost-focus delegates.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnLimitLine1PositionChangeEventHandler(object sender, IiXYPlotXEvents_OnLimitLine1PositionChangeEvent e);
    public delegate void IiXYPlotXEvents_OnLimitLine2PositionChangeEventHandler(object sender, IiXYPlotXEvents_OnLimitLine2PositionChangeEvent e);
    public delegate void IiXYPlotXEvents_OnLostFocusAnnotationEventHandler(object sender, IiXYPlotXEvents_OnLostFocusAnnotationEvent e);
    public delegate void IiXYPlotXEvents_OnLostFocusChannelEventHandler(object sender, IiXYPlotXEvents_OnLostFocusChannelEvent e);
    public delegate void IiXYPlotXEvents_OnLostFocusDataCursorEventHandler(object sender, IiXYPlotXEvents_OnLostFocusDataCursorEvent e);
    public delegate void IiXYPlotXEvents_OnLostFocusDataViewEventHandler(object sender, IiXYPlotXEvents_OnLostFocusDataViewEvent e);
    public delegate void IiXYPlotXEvents_OnLostFocusLegendEventHandler(object sender, IiXYPlotXEvents_OnLostFocusLegendEvent e);
    /// <summary>
    /// The axis lost-focus pairs appear here for both families. This completes the focus delegates,
    /// which exist for the same element and axis suffixes in both families.
    /// </summary>
    public delegate void IiPlotXEvents_OnLostFocusXAxisEventHandler(object sender, IiPlotXEvents_OnLostFocusXAxisEvent e);
    public delegate void IiPlotXEvents_OnLostFocusYAxisEventHandler(object sender, IiPlotXEvents_OnLostFocusYAxisEvent e);
    public delegate void IiXYPlotXEvents_OnLostFocusXAxisEventHandler(object sender, IiXYPlotXEvents_OnLostFocusXAxisEvent e);
    public delegate void IiXYPlotXEvents_OnLostFocusYAxisEventHandler(object sender, IiXYPlotXEvents_OnLostFocusYAxisEvent e);
    /// <summary>
    /// The `IiPlotXEvents` mouse-down block has ten delegates: eight element- or axis-specific ones
    /// and a plain `OnMouseDown` placed among them. The plain one is an independent type, not a
    /// base of the others.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseDownAnnotationEventHandler(object sender, IiPlotXEvents_OnMouseDownAnnotationEvent e);
    public delegate void IiPlotXEvents_OnMouseDownChannelEventHandler(object sender, IiPlotXEvents_OnMouseDownChannelEvent e);
    public delegate void IiPlotXEvents_OnMouseDownDataCursorEventHandler(object sender, IiPlotXEvents_OnMouseDownDataCursorEvent e);
    public delegate void IiPlotXEvents_OnMouseDownDataPointEventHandler(object sender, IiPlotXEvents_OnMouseDownDataPointEvent e);
    public delegate void IiPlotXEvents_OnMouseDownDataViewEventHandler(object sender, IiPlotXEvents_OnMouseDownDataViewEvent e);
    public delegate void IiPlotXEvents_OnMouseDownEventHandler(object sender, IiPlotXEvents_OnMouseDownEvent e);
    public delegate void IiPlotXEvents_OnMouseDownLegendEventHandler(object sender, IiPlotXEvents_OnMouseDownLegendEvent e);
    public delegate void IiPlotXEvents_OnMouseDownLimitEventHandler(object sender, IiPlotXEvents_OnMouseDownLimitEvent e);
    public delegate void IiPlotXEvents_OnMouseDownXAxisEventHandler(object sender, IiPlotXEvents_OnMouseDownXAxisEvent e);
    public delegate void IiPlotXEvents_OnMouseDownYAxisEventHandler(object sender, IiPlotXEvents_OnMouseDownYAxisEvent e);
    /// <summary>
    /// The `IiXYPlotXEvents` mouse-down block repeats the same ten suffixes as the `IiPlotXEvents`
    /// block.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnMouseDownAnnotationEventHandler(object sender, IiXYPlotXEvents_OnMouseDownAnnotationEvent e);
    public delegate void IiXYPlotXEvents_OnMouseDownChannelEventHandler(object sender, IiXYPlotXEvents_OnMouseDownChannelEvent e);
    public delegate void IiXYPlotXEvents_OnMouseDownDataCursorEventHandler(object sender, IiXYPlotXEvents_OnMouseDownDataCursorEvent e);
    public delegate void IiXYPlotXEvents_OnMouseDownDataPointEventHandler(object sender, IiXYPlotXEvents_OnMouseDownDataPointEvent e);
    public delegate void IiXYPlotXEvents_OnMouseDownDataViewEventHandler(object sender, IiXYPlotXEvents_OnMouseDownDataViewEvent e);
    public delegate void IiXYPlotXEvents_OnMouseDownEventHandler(object sender, IiXYPlotXEvents_OnMouseDownEvent e);
    public delegate void IiXYPlotXEvents_OnMouseDownLegendEventHandler(object sender, IiXYPlotXEvents_OnMouseDownLegendEvent e);
    public delegate void IiXYPlotXEvents_OnMouseDownLimitEventHandler(object sender, IiXYPlotXEvents_OnMouseDownLimitEvent e);
    public delegate void IiXYPlotXEvents_OnMouseDownXAxisEventHandler(object sender, IiXYPlotXEvents_OnMouseDownXAxisEvent e);
    public delegate void IiXYPlotXEvents_OnMouseDownYAxisEventHandler(object sender, IiXYPlotXEvents_OnMouseDownYAxisEvent e);
    /// <summary>
    /// The plain `IiScopeXEvents` mouse-down delegate has its own argument type. It cannot be
    /// shared with the plain mouse-down handlers of the other two families.
    /// </summary>
    public delegate void IiScopeXEvents_OnMouseDownEventHandler(object sender, IiScopeXEvents_OnMouseDownEvent e);
    /// <summary>
    /// The `IiPlotXEvents` mouse-move block, like its mouse-down block, has ten delegates,
    /// including a plain `OnMouseMove` and both axis variants.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseMoveAnnotationEventHandler(object sender, IiPlotXEvents_OnMouseMoveAnnotationEvent e);
    public delegate void IiPlotXEvents_OnMouseMoveChannelEventHandler(object sender, IiPlotXEvents_OnMouseMoveChannelEvent e);
    public delegate void IiPlotXEvents_OnMouseMoveDataCursorEventHandler(object sender, IiPlotXEvents_OnMouseMoveDataCursorEvent e);
    public delegate void IiPlotXEvents_OnMouseMoveDataPointEventHandler(object sender, IiPlotXEvents_OnMouseMoveDataPointEvent e);
    public delegate void IiPlotXEvents_OnMouseMoveDataViewEventHandler(object sender, IiPlotXEvents_OnMouseMoveDataViewEvent e);
    public delegate void IiPlotXEvents_OnMouseMoveEventHandler(object sender, IiPlotXEvents_OnMouseMoveEvent e);
    public delegate void IiPlotXEvents_OnMouseMoveLegendEventHandler(object sender, IiPlotXEvents_OnMouseMoveLegendEvent e);
    public delegate void IiPlotXEvents_OnMouseMoveLimitEventHandler(object sender, IiPlotXEvents_OnMouseMoveLimitEvent e);
    public delegate void IiPlotXEvents_OnMouseMoveXAxisEventHandler(object sender, IiPlotXEvents_OnMouseMoveXAxisEvent e);
    public delegate void IiPlotXEvents_OnMouseMoveYAxisEventHandler(object sender, IiPlotXEvents_OnMouseMoveYAxisEvent e);
    /// <summary>
    /// The `IiXYPlotXEvents` mouse-move block has eight delegates and no XAxis or YAxis variant.
    /// Code that pairs the two families must not expect an axis mouse-move counterpart here.
    /// </summary>
    public delegate void IiXYPlotXEvents_OnMouseMoveAnnotationEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveAnnotationEvent e);
    public delegate void IiXYPlotXEvents_OnMouseMoveChannelEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveChannelEvent e);
    public delegate void IiXYPlotXEvents_OnMouseMoveDataCursorEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveDataCursorEvent e);
    public delegate void IiXYPlotXEvents_OnMouseMoveDataPointEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveDataPointEvent e);
    public delegate void IiXYPlotXEvents_OnMouseMoveDataViewEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveDataViewEvent e);
    public delegate void IiXYPlotXEvents_OnMouseMoveEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveEvent e);
    public delegate void IiXYPlotXEvents_OnMouseMoveLegendEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveLegendEvent e);
    public delegate void IiXYPlotXEvents_OnMouseMoveLimitEventHandler(object sender, IiXYPlotXEvents_OnMouseMoveLimitEvent e);
    /// <summary>
    /// The `IiScopeXEvents` mouse-move delegate is the family's only mouse-move type.
    /// </summary>
    public delegate void IiScopeXEvents_OnMouseMoveEventHandler(object sender, IiScopeXEvents_OnMouseMoveEvent e);
    /// <summary>
    /// The mouse-up delegates are declared for `IiPlotXEvents` (ten, including a plain `OnMouseUp`)
    /// and for `IiScopeXEvents` (one). No `IiXYPlotXEvents` mouse-up delegate appears in the
    /// namespace.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseUpAnnotationEventHandler(object sender, IiPlotXEvents_OnMouseUpAnnotationEvent e);
    public delegate void IiPlotXEvents_OnMouseUpChannelEventHandler(object sender, IiPlotXEvents_OnMouseUpChannelEvent e);
    public delegate void IiPlotXEvents_OnMouseUpDataCursorEventHandler(object sender, IiPlotXEvents_OnMouseUpDataCursorEvent e);
    public delegate void IiPlotXEvents_OnMouseUpDataPointEventHandler(object sender, IiPlotXEvents_OnMouseUpDataPointEvent e);
    public delegate void IiPlotXEvents_OnMouseUpDataViewEventHandler(object sender, IiPlotXEvents_OnMouseUpDataViewEvent e);
    public delegate void IiPlotXEvents_OnMouseUpEventHandler(object sender, IiPlotXEvents_OnMouseUpEvent e);
    public delegate void IiPlotXEvents_OnMouseUpLegendEventHandler(object sender, IiPlotXEvents_OnMouseUpLegendEvent e);
    public delegate void IiPlotXEvents_OnMouseUpLimitEventHandler(object sender, IiPlotXEvents_OnMouseUpLimitEvent e);
    public delegate void IiPlotXEvents_OnMouseUpXAxisEventHandler(object sender, IiPlotXEvents_OnMouseUpXAxisEvent e);
    public delegate void IiPlotXEvents_OnMouseUpYAxisEventHandler(object sender, IiPlotXEvents_OnMouseUpYAxisEvent e);
    public delegate void IiScopeXEvents_OnMouseUpEventHandler(object sender, IiScopeXEvents_OnMouseUpEvent e);
    /// <summary>
    /// The mouse-wheel delegates exist only for `IiPlotXEvents`, covering six element suffixes and
    /// both axes. There is no plain mouse-wheel delegate and no data-point variant.
    /// </summary>
    public delegate void IiPlotXEvents_OnMouseWheelAnnotationEventHandler(object sender, IiPlotXEvents_OnMouseWheelAnnotationEvent e);
    public delegate void IiPlotXEvents_OnMouseWheelChannelEventHandler(object sender, IiPlotXEvents_OnMouseWheelChannelEvent e);
    public delegate void IiPlotXEvents_OnMouseWheelDataCursorEventHandler(object sender, IiPlotXEvents_OnMouseWheelDataCursorEvent e);
    public delegate void IiPlotXEvents_OnMouseWheelDataViewEventHandler(object sender, IiPlotXEvents_OnMouseWheelDataViewEvent e);
    public delegate void IiPlotXEvents_OnMouseWheelLegendEventHandler(object sender, IiPlotXEvents_OnMouseWheelLegendEvent e);
    public delegate void IiPlotXEvents_OnMouseWheelLimitEventHandler(object sender, IiPlotXEvents_OnMouseWheelLimitEvent e);
    public delegate void IiPlotXEvents_OnMouseWheelXAxisEventHandler(object sender, IiPlotXEvents_OnMouseWheelXAxisEvent e);
    public delegate void IiPlotXEvents_OnMouseWheelYAxisEventHandler(object sender, IiPlotXEvents_OnMouseWheelYAxisEvent e);
    /// <summary>
    /// The popup-menu delegates are also `IiPlotXEvents`-only, with the same eight suffixes as the
    /// mouse-wheel block.
    /// </summary>
    public delegate void IiPlotXEvents_OnPopupMenuAnnotationEventHandler(object sender, IiPlotXEvents_OnPopupMenuAnnotationEvent e);
    public delegate void IiPlotXEvents_OnPopupMenuChannelEventHandler(object sender, IiPlotXEvents_OnPopupMenuChannelEvent e);
    public delegate void IiPlotXEvents_OnPopupMenuDataCursorEventHandler(object sender, IiPlotXEvents_OnPopupMenuDataCursorEvent e);
    public delegate void IiPlotXEvents_OnPopupMenuDataViewEventHandler(object sender, IiPlotXEvents_OnPopupMenuDataViewEvent e);
    public delegate void IiPlotXEvents_OnPopupMenuLegendEventHandler(object sender, IiPlotXEvents_OnPopupMenuLegendEvent e);
    public delegate void IiPlotXEvents_OnPopupMenuLimitEventHandler(object sender, IiPlotXEvents_OnPopupMenuLimitEvent e);
    public delegate void IiPlotXEvents_OnPopupMenuXAxisEventHandler(object sender, IiPlotXEvents_OnPopupMenuXAxisEvent e);
    public delegate void IiPlotXEvents_OnPopupMenuYAxisEventHandler(object sender, IiPlotXEvents_OnPopupMenuYAxisEvent e);
    /// <summary>
    /// The remove delegates are `IiPlotXEvents`-only and cover the same nine suffixes as that
    /// family's add delegates near the top.
    /// </summary>
    public delegate void IiPlotXEvents_OnRemoveAnnotationEventHandler(object sender, IiPlotXEvents_OnRemoveAnnotationEvent e);
    public delegate void IiPlotXEvents_OnRemoveChannelEventHandler(object sender, IiPlotXEvents_OnRemoveChannelEvent e);
    public delegate void IiPlotXEvents_OnRemoveDataCursorEventHandler(object sender, IiPlotXEvents_OnRemoveDataCursorEvent e);
    public delegate void IiPlotXEvents_OnRemoveDataViewEventHandler(object sender, IiPlotXEvents_OnRemoveDataViewEvent e);
    public delegate void IiPlotXEvents_OnRemoveLegendEventHandler(object sender, IiPlotXEvents_OnRemoveLegendEvent e);
    public delegate void IiPlotXEvents_OnRemoveLimitEventHandler(object sender, IiPlotXEvents_OnRemoveLimitEvent e);
    public delegate void IiPlotXEvents_OnRemoveTableEventHandler(object sender, IiPlotXEvents_OnRemoveTableEvent e);
    public delegate void IiPlotXEvents_OnRemoveXAxisEventHandler(object sender, IiPlotXEvents_OnRemoveXAxisEvent e);
    public delegate void IiPlotXEvents_OnRemoveYAxisEventHandler(object sender, IiPlotXEvents_OnRemoveYAxisEvent e);
    /// <summary>
    /// The two toolbar delegates are `IiPlotXEvents`-only. Their `IiXYPlotXEvents` relative is the
    /// before-toolbar-click delegate near the top, which has a different argument type.
    /// </summary>
    public delegate void IiPlotXEvents_OnToolBarButtonClickEventHandler(object sender, IiPlotXEvents_OnToolBarButtonClickEvent e);
    public delegate void IiPlotXEvents_OnToolBarCustomizeHintEventHandler(object sender, IiPlotXEvents_OnToolBarCustomizeHintEvent e);
    /// <summary>
    /// The X-axis block holds six `IiPlotXEvents`-only delegates for hint, label, min, min-span,
    /// min-span-finished and span changes. Each takes a separate argument type, so one handler
    /// cannot serve several of them.
    /// </summary>
    public delegate void IiPlotXEvents_OnXAxisCustomizeHintEventHandler(object sender, IiPlotXEvents_OnXAxisCustomizeHintEvent e);
    public delegate void IiPlotXEvents_OnXAxisCustomizeLabelEventHandler(object sender, IiPlotXEvents_OnXAxisCustomizeLabelEvent e);
    public delegate void IiPlotXEvents_OnXAxisMinChangeEventHandler(object sender, IiPlotXEvents_OnXAxisMinChangeEvent e);
    /// <summary>
    /// `MinSpanChange` and `MinSpanChangeFinished` are separate types, like the annotation
    /// coordinate pair above. Subscribing to one does not deliver the other.
    /// </summary>
    public delegate void IiPlotXEvents_OnXAxisMinSpanChangeEventHandler(object sender, IiPlotXEvents_OnXAxisMinSpanChangeEvent e);
    public delegate void IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler(object sender, IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent e);
    /// <summary>
    /// `SpanChange` has its own argument type, distinct from `MinSpanChange`. A handler for one
    /// cannot be attached to an event of the other.
    /// </summary>
    public delegate void IiPlotXEvents_OnXAxisSpanChangeEventHandler(object sender, IiPlotXEvents_OnXAxisSpanChangeEvent e);
    /// <summary>
    /// The Y-axis block repeats the six X-axis suffixes in the same order, again for
    /// `IiPlotXEvents` alone, each with a distinct argument type.
    /// </summary>
    public delegate void IiPlotXEvents_OnYAxisCustomizeHintEventHandler(object sender, IiPlotXEvents_OnYAxisCustomizeHintEvent e);
    public delegate void IiPlotXEvents_OnYAxisCustomizeLabelEventHandler(object sender, IiPlotXEvents_OnYAxisCustomizeLabelEvent e);
    public delegate void IiPlotXEvents_OnYAxisMinChangeEventHandler(object sender, IiPlotXEvents_OnYAxisMinChangeEvent e);
    /// <summary>
    /// This Y-axis min-span pair mirrors the X-axis pair above. Start and finish are separate types
    /// and need separate subscriptions.
    /// </summary>
    public delegate void IiPlotXEvents_OnYAxisMinSpanChangeEventHandler(object sender, IiPlotXEvents_OnYAxisMinSpanChangeEvent e);
    public delegate void IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler(object sender, IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent e);
    /// <summary>
    /// This is the last delegate declared. Adding a counterpart in another family means declaring a
    /// new delegate type with its own argument type.
    /// </summary>
    public delegate void IiPlotXEvents_OnYAxisSpanChangeEventHandler(object sender, IiPlotXEvents_OnYAxisSpanChangeEvent e);

}
