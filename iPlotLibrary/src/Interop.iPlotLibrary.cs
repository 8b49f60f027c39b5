/*
 * Declares the managed side of a COM dispatch interface of plot notifications. Each void method is
 * one notification, and a call is matched to it by its DispId, not by its name or its place in the
 * list. Because the interface is dispatch-only, calls arrive through IDispatch::Invoke, and the
 * runtime maps each DispId to the matching method of whichever managed class implements the
 * interface, unpacking arguments by the MarshalAs types given. Most members carry only indexes,
 * coordinates or old and new values. Those with by-reference parameters let the implementation
 * write a value that is copied back to the caller when it returns.
 */
namespace iPlotLibrary {
    using System.Runtime.InteropServices;
    using global::System;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes the runtime treat the interface as one already defined in COM
    /// and identify it by that GUID, so the Guid has to equal the identifier the COM side uses, or
    /// the two no longer name the same interface. TypeLibType 4096 is the FDispatchable flag and
    /// InterfaceType 2 is InterfaceIsIDispatch, so the interface is reached only through IDispatch.
    /// No vtable layout is used, which is why the order of members here has no effect on which one
    /// a call reaches.
    /// </summary>
    [ComImport()]
    [TypeLibType(4096)]
    [Guid("D3CAB748-6A70-400A-B72B-5C939E92DB76")]
    [InterfaceType(2)]
    public interface IiPlotXEvents {
        
        /// <summary>
        /// Only DispIds 1 to 5 carry PreserveSig alongside InternalCall; every later member has
        /// InternalCall alone. OnClick takes no arguments, so its DispId of 1 is the whole of what
        /// identifies the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnClick();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnDblClick();
        
        /// <summary>
        /// Button and Shift are marshaled as I2, 16-bit signed values matching the C# short, while
        /// X and Y are I4, 32-bit ints. All four are In only, so anything a handler assigns to them
        /// stays local and is not sent back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnMouseDown([In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        /// <summary>
        /// Unlike OnMouseDown and OnMouseUp there is no Button argument, only Shift followed by X
        /// and Y. Dispatch binds arguments by position, so the three values arrive in exactly that
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void OnMouseMove([In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        /// <summary>
        /// Same argument list as OnMouseDown, under DispId 5. Because binding is positional,
        /// reordering these parameters in the declaration would swap the values a handler receives,
        /// for example X getting what the caller sent as Y.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void OnMouseUp([In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        /// <summary>
        /// Index is a 32-bit value passed In only. Nothing in the interface itself says which
        /// collection it counts into or what range it has.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void OnDataCursorChange([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// OldValue and NewValue are plain doubles with no MarshalAs. For example, a span going
        /// from 10 to 20 on the axis at Index 0 would arrive as Index 0, OldValue 10, NewValue 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void OnXAxisSpanChange([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] double OldValue, [In()] double NewValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void OnXAxisMinChange([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] double OldValue, [In()] double NewValue);
        
        /// <summary>
        /// The Y-axis span and minimum members, DispIds 9 and 10, mirror the X-axis ones at 7 and 8
        /// with an identical Index, OldValue, NewValue list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void OnYAxisSpanChange([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] double OldValue, [In()] double NewValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void OnYAxisMinChange([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] double OldValue, [In()] double NewValue);
        
        /// <summary>
        /// ALabel is a by-reference BSTR marked In and Out, so the caller's text comes in and
        /// whatever the handler assigns is marshaled back as a BSTR when the call returns. Value is
        /// the double the label is for. For example, a handler given Value 0.5 that sets ALabel to
        /// "50%" hands "50%" back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void OnXAxisCustomizeLabel([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] double Value, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string ALabel);
        
        /// <summary>
        /// Same contract as OnXAxisCustomizeLabel but for Y axes. A handler that leaves ALabel
        /// untouched returns the incoming text as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void OnYAxisCustomizeLabel([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] double Value, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string ALabel);
        
        /// <summary>
        /// OnBeforePrint and OnAfterPrint, DispIds 13 and 14, take no arguments, so a handler
        /// learns only that the notification happened.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void OnBeforePrint();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        void OnAfterPrint();
        
        /// <summary>
        /// Two indexes arrive, ChannelIndex first and DataIndex second. Since dispatch binds by
        /// position, swapping these parameters in the declaration would silently swap the two
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void OnClickDataPoint([In()] [MarshalAs(UnmanagedType.I4)] int ChannelIndex, [In()] [MarshalAs(UnmanagedType.I4)] int DataIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void OnClickAnnotation([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// The GotFocus members for channel, axes, data cursor, data view and legend share one
        /// shape, a single In-only I4 Index, at DispIds 17 to 22.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void OnGotFocusChannel([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void OnGotFocusXAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void OnGotFocusYAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void OnGotFocusDataCursor([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void OnGotFocusDataView([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void OnGotFocusLegend([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// Each LostFocus member sits six DispIds above its GotFocus counterpart: channel 17 pairs
        /// with 23, legend 22 with 28. The annotation pair breaks this pattern at 39 and 40.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void OnLostFocusChannel([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void OnLostFocusXAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        void OnLostFocusYAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        void OnLostFocusDataCursor([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void OnLostFocusDataView([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        void OnLostFocusLegend([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// The two limit-line positions get separate notifications, DispIds 29 and 30. Both use the
        /// same Index, OldValue, NewValue shape as the axis span and minimum changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        void OnLimitLine1PositionChange([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] double OldValue, [In()] double NewValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        void OnLimitLine2PositionChange([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] double OldValue, [In()] double NewValue);
        
        /// <summary>
        /// OnBeforeLoadProperties and OnAfterLoadProperties take no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void OnBeforeLoadProperties();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        void OnAfterLoadProperties();
        
        /// <summary>
        /// All five parameters are by-reference In and Out. The handler receives the box edges and
        /// a Cancel flag, and any value it writes is copied back to the caller after it returns;
        /// for example, changing Left from 10 to 20 hands 20 back. Cancel has no MarshalAs, so it
        /// travels as the COM interop default for bool, a VARIANT_BOOL, in which true is -1 and
        /// false is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void OnBeforeZoomBox([In()] [Out()] [MarshalAs(UnmanagedType.I4)] ref int Left, [In()] [Out()] [MarshalAs(UnmanagedType.I4)] ref int Top, [In()] [Out()] [MarshalAs(UnmanagedType.I4)] ref int Right, [In()] [Out()] [MarshalAs(UnmanagedType.I4)] ref int Bottom, [In()] [Out()] ref bool Cancel);
        
        /// <summary>
        /// OnAnnotationCoordinatesChange at 34 and OnAnnotationCoordinatesChangeFinished at 38 both
        /// take only the annotation Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        void OnAnnotationCoordinatesChange([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// Key is an In and Out 16-bit value, so a handler can replace it and the caller gets the
        /// replacement back. OnKeyDown and OnKeyUp add a Shift argument that is In only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        void OnKeyPress([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Key);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        void OnKeyDown([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Key, [In()] [MarshalAs(UnmanagedType.I2)] short Shift);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        void OnKeyUp([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Key, [In()] [MarshalAs(UnmanagedType.I2)] short Shift);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        void OnAnnotationCoordinatesChangeFinished([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// The annotation focus pair, DispIds 39 and 40, has the same single-Index shape as the
        /// other GotFocus and LostFocus members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        void OnGotFocusAnnotation([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        void OnLostFocusAnnotation([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// The eight OnPopupMenu members, DispIds 41 to 48, share one argument list: Index, a
        /// by-reference Cancel that the handler can set and have copied back, then ScreenX and
        /// ScreenY as In-only ints. Cancel sits second, between Index and the coordinates, and
        /// binding is positional, so it has to stay in that place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        void OnPopupMenuChannel([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [Out()] ref bool Cancel, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        void OnPopupMenuXAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [Out()] ref bool Cancel, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        void OnPopupMenuYAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [Out()] ref bool Cancel, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        void OnPopupMenuDataCursor([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [Out()] ref bool Cancel, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        void OnPopupMenuDataView([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [Out()] ref bool Cancel, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        void OnPopupMenuLegend([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [Out()] ref bool Cancel, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        /// <summary>
        /// The annotation popup at 47 and the limit popup at 48 follow the same four-argument list
        /// as the six before them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        void OnPopupMenuAnnotation([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [Out()] ref bool Cancel, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        void OnPopupMenuLimit([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [Out()] ref bool Cancel, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        /// <summary>
        /// AText is an In and Out BSTR, as in the label hooks, but there is no Value argument, only
        /// Index. Whatever AText holds when the handler returns is what goes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        void OnDataCursorCustomizeHint([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string AText);
        
        /// <summary>
        /// The Click members for each part, DispIds 51 to 57, take only Index. DispId 50 belongs to
        /// OnXAxisMinSpanChange, declared further down, since the place in this list has no bearing
        /// on which DispId a member gets.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        void OnClickXAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        void OnClickYAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        void OnClickDataView([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        void OnClickLegend([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        void OnClickChannel([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        void OnClickLimit([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        void OnClickDataCursor([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// The DblClick members, DispIds 58 to 64, repeat the Click members part for part, each
        /// seven above its counterpart: OnClickXAxis 51 pairs with OnDblClickXAxis 58, and
        /// OnClickDataCursor 57 with OnDblClickDataCursor 64.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        void OnDblClickXAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        void OnDblClickYAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        void OnDblClickDataView([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        void OnDblClickLegend([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        void OnDblClickChannel([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        void OnDblClickLimit([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        void OnDblClickDataCursor([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// Same ChannelIndex, DataIndex pair as OnClickDataPoint at DispId 15, here under 65.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        void OnDblClickDataPoint([In()] [MarshalAs(UnmanagedType.I4)] int ChannelIndex, [In()] [MarshalAs(UnmanagedType.I4)] int DataIndex);
        
        /// <summary>
        /// OnDblClickAnnotation at 66 pairs with OnClickAnnotation at 16, not with the run of part
        /// clicks above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        void OnDblClickAnnotation([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// Declared after DispId 66 yet numbered 50, which changes nothing about how calls arrive,
        /// because the dispatch interface routes by DispId. One call reports old and new minimum
        /// and span together, in the order OldMin, OldSpan, NewMin, NewSpan. For example, shifting
        /// an axis from min 0, span 10 to min 5, span 10 arrives as 0, 10, 5, 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        void OnXAxisMinSpanChange([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] double OldMin, [In()] double OldSpan, [In()] double NewMin, [In()] double NewSpan);
        
        /// <summary>
        /// The Y-axis counterpart at DispId 67, with the same five arguments in the same order as
        /// OnXAxisMinSpanChange.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        void OnYAxisMinSpanChange([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] double OldMin, [In()] double OldSpan, [In()] double NewMin, [In()] double NewSpan);
        
        /// <summary>
        /// DispIds 68 to 72 take no arguments, so handlers receive only the fact of the
        /// notification.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        void OnAfterSaveProperties();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(69)]
        void OnAfterLoadData();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        void OnAfterSaveData();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(71)]
        void OnAfterOpenEditor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        void OnAfterCloseEditor();
        
        /// <summary>
        /// Numbered 74 yet listed before OnXAxisCustomizeHint at 73. As with DispId 50, list order
        /// has no effect on dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(74)]
        void OnBeforeDataCursorUpdate([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// The axis and toolbar hint members at 73, 75 and 76 share the shape Index plus an In and
        /// Out BSTR AText. The handler's final AText is returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        void OnXAxisCustomizeHint([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string AText);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        void OnYAxisCustomizeHint([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string AText);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        void OnToolBarCustomizeHint([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string AText);
        
        /// <summary>
        /// The part-specific MouseDown members, DispIds 78 to 85, put a leading Index before
        /// OnMouseDown's Button, Shift, X, Y. The parts run in the order X axis, Y axis, data view,
        /// legend, channel, limit, data cursor, annotation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        void OnMouseDownXAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        void OnMouseDownYAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        void OnMouseDownDataView([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        void OnMouseDownLegend([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        void OnMouseDownChannel([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        void OnMouseDownLimit([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        void OnMouseDownDataCursor([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        void OnMouseDownAnnotation([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        /// <summary>
        /// The MouseUp members, DispIds 86 to 93, repeat the same eight parts in the same order,
        /// each eight above its MouseDown counterpart; for example, 78 for the X axis pairs with
        /// 86.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(86)]
        void OnMouseUpXAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        void OnMouseUpYAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        void OnMouseUpDataView([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        void OnMouseUpLegend([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(90)]
        void OnMouseUpChannel([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(91)]
        void OnMouseUpLimit([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        void OnMouseUpDataCursor([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        void OnMouseUpAnnotation([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        /// <summary>
        /// The MouseMove members, DispIds 94 to 101, again cover the same eight parts in order but
        /// drop Button, leaving Index, Shift, X, Y, just as OnMouseMove drops it relative to
        /// OnMouseDown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        void OnMouseMoveXAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(95)]
        void OnMouseMoveYAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(96)]
        void OnMouseMoveDataView([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(97)]
        void OnMouseMoveLegend([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(98)]
        void OnMouseMoveChannel([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        void OnMouseMoveLimit([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        void OnMouseMoveDataCursor([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        void OnMouseMoveAnnotation([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        /// <summary>
        /// OnAfterPaint takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(102)]
        void OnAfterPaint();
        
        /// <summary>
        /// The Finished variants at 103 and 104 have exactly the argument list of
        /// OnXAxisMinSpanChange at 50 and OnYAxisMinSpanChange at 67, in the same OldMin, OldSpan,
        /// NewMin, NewSpan order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        void OnXAxisMinSpanChangeFinished([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] double OldMin, [In()] double OldSpan, [In()] double NewMin, [In()] double NewSpan);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(104)]
        void OnYAxisMinSpanChangeFinished([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] double OldMin, [In()] double OldSpan, [In()] double NewMin, [In()] double NewSpan);
        
        /// <summary>
        /// The Add members, DispIds 106 to 114, each take only the Index. They cover nine kinds of
        /// parts, including Table, which has no Click, focus or mouse members in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(106)]
        void OnAddChannel([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(107)]
        void OnAddXAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(108)]
        void OnAddYAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(109)]
        void OnAddDataCursor([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        void OnAddDataView([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        void OnAddLegend([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(112)]
        void OnAddLimit([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(113)]
        void OnAddTable([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(114)]
        void OnAddAnnotation([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// Each Remove member is nine above its Add counterpart: OnAddChannel 106 pairs with
        /// OnRemoveChannel 115, and OnAddAnnotation 114 with OnRemoveAnnotation 123.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(115)]
        void OnRemoveChannel([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(116)]
        void OnRemoveXAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(117)]
        void OnRemoveYAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(118)]
        void OnRemoveDataCursor([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(119)]
        void OnRemoveDataView([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        void OnRemoveLegend([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(121)]
        void OnRemoveLimit([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(122)]
        void OnRemoveTable([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(123)]
        void OnRemoveAnnotation([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// Six In-only arguments in fixed order: ChannelIndex, DataIndex, then OldX, OldY, NewX,
        /// NewY as doubles. A point moved from (1, 2) to (1, 3) arrives as OldX 1, OldY 2, NewX 1,
        /// NewY 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(124)]
        void OnDataPointMoved([In()] [MarshalAs(UnmanagedType.I4)] int ChannelIndex, [In()] [MarshalAs(UnmanagedType.I4)] int DataIndex, [In()] double OldX, [In()] double OldY, [In()] double NewX, [In()] double NewY);
        
        /// <summary>
        /// WheelData is an I4 placed before Shift, and the position arrives as ScreenX, ScreenY
        /// instead of the X, Y of the button members. The eight wheel members, DispIds 125 to 132,
        /// share this list and cover the same parts in the same order as the MouseDown members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(125)]
        void OnMouseWheelXAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I4)] int WheelData, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(126)]
        void OnMouseWheelYAxis([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I4)] int WheelData, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(127)]
        void OnMouseWheelDataView([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I4)] int WheelData, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(128)]
        void OnMouseWheelLegend([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I4)] int WheelData, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(129)]
        void OnMouseWheelChannel([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I4)] int WheelData, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(130)]
        void OnMouseWheelLimit([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I4)] int WheelData, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(131)]
        void OnMouseWheelDataCursor([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I4)] int WheelData, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(132)]
        void OnMouseWheelAnnotation([In()] [MarshalAs(UnmanagedType.I4)] int Index, [In()] [MarshalAs(UnmanagedType.I4)] int WheelData, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenX, [In()] [MarshalAs(UnmanagedType.I4)] int ScreenY);
        
        /// <summary>
        /// The point is named by ChannelIndex and DataPointIndex, and AText is an In and Out BSTR
        /// whose final value is handed back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(133)]
        void OnDataPointCustomizeHint([In()] [MarshalAs(UnmanagedType.I4)] int ChannelIndex, [In()] [MarshalAs(UnmanagedType.I4)] int DataPointIndex, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string AText);
        
        /// <summary>
        /// The data-point mouse members, DispIds 134 to 136, put ChannelIndex and DataIndex in
        /// front of the usual mouse arguments. As elsewhere, the move variant has no Button.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(134)]
        void OnMouseDownDataPoint([In()] [MarshalAs(UnmanagedType.I4)] int ChannelIndex, [In()] [MarshalAs(UnmanagedType.I4)] int DataIndex, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(135)]
        void OnMouseMoveDataPoint([In()] [MarshalAs(UnmanagedType.I4)] int ChannelIndex, [In()] [MarshalAs(UnmanagedType.I4)] int DataIndex, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(136)]
        void OnMouseUpDataPoint([In()] [MarshalAs(UnmanagedType.I4)] int ChannelIndex, [In()] [MarshalAs(UnmanagedType.I4)] int DataIndex, [In()] [MarshalAs(UnmanagedType.I2)] short Button, [In()] [MarshalAs(UnmanagedType.I2)] short Shift, [In()] [MarshalAs(UnmanagedType.I4)] int X, [In()] [MarshalAs(UnmanagedType.I4)] int Y);
        
        /// <summary>
        /// OnAnnotationMoveUser at 137 and OnAnnotationResizeUser at 138 each receive only the
        /// annotation Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(137)]
        void OnAnnotationMoveUser([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(138)]
        void OnAnnotationResizeUser([In()] [MarshalAs(UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// PageIndex is an I4, and LastPage is a bool with no MarshalAs, so it travels as the COM
        /// default VARIANT_BOOL. Both are In only, so a handler cannot send either value back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(139)]
        void OnBeforePrintPage([In()] [MarshalAs(UnmanagedType.I4)] int PageIndex, [In()] bool LastPage);
    }
}
