/*
 * Declares the dispatch-only event interface that a COM plot control calls back into, so managed
 * code can receive the control's notifications by implementing these methods. Each method is bound
 * to its event by its DispId, not by its position in the list. Most events pass element indices,
 * values or coordinates in. The ones with ref arguments let the handler write a value back, such
 * as replacement text, a changed key code, an adjusted zoom rectangle or a Cancel flag. The
 * interface itself holds no state; an object implementing it is what receives the calls.
 */
using System;
using System.Runtime.InteropServices;

namespace iPlotLibrary
{
	/// <summary>
	/// ComImport with InterfaceIsIDispatch means the runtime invokes these members through
	/// IDispatch using their DispId values. The Guid and every DispId must therefore match the
	/// control's type library exactly. Renaming a method does not affect this binding, but changing
	/// a DispId or a parameter type breaks it for that event.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, Guid("D5C6AAFC-44A2-492C-91A8-87728A391703"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IiXYPlotXEvents
	{
		/// <summary>
		/// Only the first five members, the plain click, double-click and mouse button and move
		/// events, carry PreserveSig; every later member is declared without it.
		/// </summary>
		[PreserveSig]
		[DispId(1)]
		void OnClick();

		[PreserveSig]
		[DispId(2)]
		void OnDblClick();

		/// <summary>
		/// Button and Shift arrive as 16-bit values and X and Y as 32-bit integers. The per-element
		/// mouse events further down keep this layout and add a leading Index.
		/// </summary>
		[PreserveSig]
		[DispId(3)]
		void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[PreserveSig]
		[DispId(4)]
		void OnMouseMove([In] short Shift, [In] int X, [In] int Y);

		[PreserveSig]
		[DispId(5)]
		void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);

		/// <summary>
		/// From here on, most events take an Index that identifies which element of a kind the
		/// notification concerns, such as a channel, axis or cursor. The valid range of that index
		/// is set by the control, not by this interface.
		/// </summary>
		[DispId(6)]
		void OnDataCursorChange([In] int Index);

		/// <summary>
		/// Axis value events pass both OldValue and NewValue, so a handler can work out the change
		/// itself. For example, a span moving from 10 to 25 arrives as OldValue 10 and NewValue 25.
		/// </summary>
		[DispId(7)]
		void OnXAxisSpanChange([In] int Index, [In] double OldValue, [In] double NewValue);

		[DispId(8)]
		void OnXAxisMinChange([In] int Index, [In] double OldValue, [In] double NewValue);

		[DispId(9)]
		void OnYAxisSpanChange([In] int Index, [In] double OldValue, [In] double NewValue);

		[DispId(10)]
		void OnYAxisMinChange([In] int Index, [In] double OldValue, [In] double NewValue);

		/// <summary>
		/// ALabel is marshalled as a BSTR in both directions. The handler receives the text for
		/// Value on entry, and whatever string it assigns is passed back to the control. Leaving
		/// the string unchanged returns the incoming text.
		/// </summary>
		[DispId(11)]
		void OnXAxisCustomizeLabel([In] int Index, [In] double Value, [In, MarshalAs(UnmanagedType.BStr), Out] ref string ALabel);

		[DispId(12)]
		void OnYAxisCustomizeLabel([In] int Index, [In] double Value, [In, MarshalAs(UnmanagedType.BStr), Out] ref string ALabel);

		[DispId(13)]
		void OnBeforePrint();

		[DispId(14)]
		void OnAfterPrint();

		[DispId(15)]
		void OnClickDataPoint([In] int ChannelIndex, [In] int DataIndex);

		[DispId(16)]
		void OnClickAnnotation([In] int Index);

		[DispId(17)]
		void OnGotFocusChannel([In] int Index);

		[DispId(18)]
		void OnGotFocusXAxis([In] int Index);

		[DispId(19)]
		void OnGotFocusYAxis([In] int Index);

		[DispId(20)]
		void OnGotFocusDataCursor([In] int Index);

		[DispId(21)]
		void OnGotFocusDataView([In] int Index);

		[DispId(22)]
		void OnGotFocusLegend([In] int Index);

		[DispId(23)]
		void OnLostFocusChannel([In] int Index);

		[DispId(24)]
		void OnLostFocusXAxis([In] int Index);

		[DispId(25)]
		void OnLostFocusYAxis([In] int Index);

		[DispId(26)]
		void OnLostFocusDataCursor([In] int Index);

		[DispId(27)]
		void OnLostFocusDataView([In] int Index);

		[DispId(28)]
		void OnLostFocusLegend([In] int Index);

		/// <summary>
		/// Limit line position events use the same Index, OldValue and NewValue shape as the axis
		/// value events above.
		/// </summary>
		[DispId(29)]
		void OnLimitLine1PositionChange([In] int Index, [In] double OldValue, [In] double NewValue);

		[DispId(30)]
		void OnLimitLine2PositionChange([In] int Index, [In] double OldValue, [In] double NewValue);

		[DispId(31)]
		void OnBeforeLoadProperties();

		[DispId(32)]
		void OnAfterLoadProperties();

		/// <summary>
		/// All five arguments are in/out. A handler can rewrite Left, Top, Right and Bottom or set
		/// Cancel to true, and the updated values are marshalled back to the control when the call
		/// returns.
		/// </summary>
		[DispId(33)]
		void OnBeforeZoomBox([In, Out] ref int Left, [In, Out] ref int Top, [In, Out] ref int Right, [In, Out] ref int Bottom, [In, Out] ref bool Cancel);

		[DispId(34)]
		void OnAnnotationCoordinatesChange([In] int Index);

		/// <summary>
		/// Key is passed by reference, so the handler may replace the key code before returning.
		/// OnKeyDown and OnKeyUp add a Shift value that is input only.
		/// </summary>
		[DispId(35)]
		void OnKeyPress([In, Out] ref short Key);

		[DispId(36)]
		void OnKeyDown([In, Out] ref short Key, [In] short Shift);

		[DispId(37)]
		void OnKeyUp([In, Out] ref short Key, [In] short Shift);

		[DispId(38)]
		void OnAnnotationCoordinatesChangeFinished([In] int Index);

		[DispId(39)]
		void OnGotFocusAnnotation([In] int Index);

		[DispId(40)]
		void OnLostFocusAnnotation([In] int Index);

		/// <summary>
		/// Popup menu events give ScreenX and ScreenY rather than the X and Y used by mouse events.
		/// They also pass a by-reference Cancel that the handler can set to true before control
		/// returns.
		/// </summary>
		[DispId(41)]
		void OnPopupMenuChannel([In] int Index, [In, Out] ref bool Cancel, [In] int ScreenX, [In] int ScreenY);

		[DispId(42)]
		void OnPopupMenuXAxis([In] int Index, [In, Out] ref bool Cancel, [In] int ScreenX, [In] int ScreenY);

		[DispId(43)]
		void OnPopupMenuYAxis([In] int Index, [In, Out] ref bool Cancel, [In] int ScreenX, [In] int ScreenY);

		[DispId(44)]
		void OnPopupMenuDataCursor([In] int Index, [In, Out] ref bool Cancel, [In] int ScreenX, [In] int ScreenY);

		[DispId(45)]
		void OnPopupMenuDataView([In] int Index, [In, Out] ref bool Cancel, [In] int ScreenX, [In] int ScreenY);

		[DispId(46)]
		void OnPopupMenuLegend([In] int Index, [In, Out] ref bool Cancel, [In] int ScreenX, [In] int ScreenY);

		[DispId(47)]
		void OnPopupMenuAnnotation([In] int Index, [In, Out] ref bool Cancel, [In] int ScreenX, [In] int ScreenY);

		[DispId(48)]
		void OnPopupMenuLimit([In] int Index, [In, Out] ref bool Cancel, [In] int ScreenX, [In] int ScreenY);

		/// <summary>
		/// Hint events follow the same in/out BSTR pattern as the label events: AText holds the
		/// text on entry, and the handler's assignment is what goes back.
		/// </summary>
		[DispId(49)]
		void OnDataCursorCustomizeHint([In] int Index, [In, MarshalAs(UnmanagedType.BStr), Out] ref string AText);

		[DispId(51)]
		void OnClickXAxis([In] int Index);

		[DispId(52)]
		void OnClickYAxis([In] int Index);

		[DispId(53)]
		void OnClickDataView([In] int Index);

		[DispId(54)]
		void OnClickLegend([In] int Index);

		[DispId(55)]
		void OnClickChannel([In] int Index);

		[DispId(56)]
		void OnClickLimit([In] int Index);

		[DispId(57)]
		void OnClickDataCursor([In] int Index);

		/// <summary>
		/// Element click and double-click events pass only the element Index, with no coordinates
		/// or button state.
		/// </summary>
		[DispId(58)]
		void OnDblClickXAxis([In] int Index);

		[DispId(59)]
		void OnDblClickYAxis([In] int Index);

		[DispId(60)]
		void OnDblClickDataView([In] int Index);

		[DispId(61)]
		void OnDblClickLegend([In] int Index);

		[DispId(62)]
		void OnDblClickChannel([In] int Index);

		[DispId(63)]
		void OnDblClickLimit([In] int Index);

		[DispId(64)]
		void OnDblClickDataCursor([In] int Index);

		[DispId(65)]
		void OnDblClickDataPoint([In] int ChannelIndex, [In] int DataIndex);

		[DispId(66)]
		void OnDblClickAnnotation([In] int Index);

		/// <summary>
		/// DispId 50 is declared after 66, and 74 before 73; this is harmless because dispatch goes
		/// by id, not by order. This event reports min and span together. For example, OldMin 0,
		/// OldSpan 100, NewMin 20 and NewSpan 50 describes the range 0 to 100 becoming 20 to 70.
		/// </summary>
		[DispId(50)]
		void OnXAxisMinSpanChange([In] int Index, [In] double OldMin, [In] double OldSpan, [In] double NewMin, [In] double NewSpan);

		[DispId(67)]
		void OnYAxisMinSpanChange([In] int Index, [In] double OldMin, [In] double OldSpan, [In] double NewMin, [In] double NewSpan);

		[DispId(68)]
		void OnAfterSaveProperties();

		[DispId(69)]
		void OnAfterLoadData();

		[DispId(70)]
		void OnAfterSaveData();

		[DispId(71)]
		void OnAfterOpenEditor();

		[DispId(72)]
		void OnAfterCloseEditor();

		[DispId(74)]
		void OnBeforeDataCursorUpdate([In] int Index);

		[DispId(73)]
		void OnXAxisCustomizeHint([In] int Index, [In, MarshalAs(UnmanagedType.BStr), Out] ref string AText);

		[DispId(75)]
		void OnYAxisCustomizeHint([In] int Index, [In, MarshalAs(UnmanagedType.BStr), Out] ref string AText);

		[DispId(76)]
		void OnToolBarCustomizeHint([In] int Index, [In, MarshalAs(UnmanagedType.BStr), Out] ref string AText);

		/// <summary>
		/// Element mouse-down and mouse-up events repeat the plain mouse layout with Index first,
		/// so Button, Shift, X and Y keep the same types as in OnMouseDown.
		/// </summary>
		[DispId(78)]
		void OnMouseDownXAxis([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(79)]
		void OnMouseDownYAxis([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(80)]
		void OnMouseDownDataView([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(81)]
		void OnMouseDownLegend([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(82)]
		void OnMouseDownChannel([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(83)]
		void OnMouseDownLimit([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(84)]
		void OnMouseDownDataCursor([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(85)]
		void OnMouseDownAnnotation([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(86)]
		void OnMouseUpXAxis([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(87)]
		void OnMouseUpYAxis([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(88)]
		void OnMouseUpDataView([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(89)]
		void OnMouseUpLegend([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(90)]
		void OnMouseUpChannel([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(91)]
		void OnMouseUpLimit([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(92)]
		void OnMouseUpDataCursor([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(93)]
		void OnMouseUpAnnotation([In] int Index, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		/// <summary>
		/// Mouse-move variants drop Button and keep Shift, X and Y, matching OnMouseMove.
		/// </summary>
		[DispId(94)]
		void OnMouseMoveXAxis([In] int Index, [In] short Shift, [In] int X, [In] int Y);

		[DispId(95)]
		void OnMouseMoveYAxis([In] int Index, [In] short Shift, [In] int X, [In] int Y);

		[DispId(96)]
		void OnMouseMoveDataView([In] int Index, [In] short Shift, [In] int X, [In] int Y);

		[DispId(97)]
		void OnMouseMoveLegend([In] int Index, [In] short Shift, [In] int X, [In] int Y);

		[DispId(98)]
		void OnMouseMoveChannel([In] int Index, [In] short Shift, [In] int X, [In] int Y);

		[DispId(99)]
		void OnMouseMoveLimit([In] int Index, [In] short Shift, [In] int X, [In] int Y);

		[DispId(100)]
		void OnMouseMoveDataCursor([In] int Index, [In] short Shift, [In] int X, [In] int Y);

		[DispId(101)]
		void OnMouseMoveAnnotation([In] int Index, [In] short Shift, [In] int X, [In] int Y);

		[DispId(102)]
		void OnAfterPaint();

		/// <summary>
		/// The Finished variants carry the same five arguments as the MinSpanChange events under
		/// their own DispIds, which lets a handler tell the two notifications apart.
		/// </summary>
		[DispId(103)]
		void OnXAxisMinSpanChangeFinished([In] int Index, [In] double OldMin, [In] double OldSpan, [In] double NewMin, [In] double NewSpan);

		[DispId(104)]
		void OnYAxisMinSpanChangeFinished([In] int Index, [In] double OldMin, [In] double OldSpan, [In] double NewMin, [In] double NewSpan);

		/// <summary>
		/// Add and Remove events pass only the Index of the element concerned, with one method per
		/// element kind. These include tables, which have no other event in this interface.
		/// </summary>
		[DispId(106)]
		void OnAddChannel([In] int Index);

		[DispId(107)]
		void OnAddXAxis([In] int Index);

		[DispId(108)]
		void OnAddYAxis([In] int Index);

		[DispId(109)]
		void OnAddDataCursor([In] int Index);

		[DispId(110)]
		void OnAddDataView([In] int Index);

		[DispId(111)]
		void OnAddLegend([In] int Index);

		[DispId(112)]
		void OnAddLimit([In] int Index);

		[DispId(113)]
		void OnAddTable([In] int Index);

		[DispId(114)]
		void OnAddAnnotation([In] int Index);

		[DispId(115)]
		void OnRemoveChannel([In] int Index);

		[DispId(116)]
		void OnRemoveXAxis([In] int Index);

		[DispId(117)]
		void OnRemoveYAxis([In] int Index);

		[DispId(118)]
		void OnRemoveDataCursor([In] int Index);

		[DispId(119)]
		void OnRemoveDataView([In] int Index);

		[DispId(120)]
		void OnRemoveLegend([In] int Index);

		[DispId(121)]
		void OnRemoveLimit([In] int Index);

		[DispId(122)]
		void OnRemoveTable([In] int Index);

		[DispId(123)]
		void OnRemoveAnnotation([In] int Index);

		/// <summary>
		/// Data point events identify a point by two indices: the channel, and the position within
		/// that channel. OnDataPointMoved also passes the old and new X and Y, so both positions
		/// are available in one call.
		/// </summary>
		[DispId(124)]
		void OnDataPointMoved([In] int ChannelIndex, [In] int DataIndex, [In] double OldX, [In] double OldY, [In] double NewX, [In] double NewY);

		/// <summary>
		/// Wheel events give WheelData as a 32-bit value together with screen coordinates, unlike
		/// the button events, which use X and Y.
		/// </summary>
		[DispId(125)]
		void OnMouseWheelXAxis([In] int Index, [In] int WheelData, [In] short Shift, [In] int ScreenX, [In] int ScreenY);

		[DispId(126)]
		void OnMouseWheelYAxis([In] int Index, [In] int WheelData, [In] short Shift, [In] int ScreenX, [In] int ScreenY);

		[DispId(127)]
		void OnMouseWheelDataView([In] int Index, [In] int WheelData, [In] short Shift, [In] int ScreenX, [In] int ScreenY);

		[DispId(128)]
		void OnMouseWheelLegend([In] int Index, [In] int WheelData, [In] short Shift, [In] int ScreenX, [In] int ScreenY);

		[DispId(129)]
		void OnMouseWheelChannel([In] int Index, [In] int WheelData, [In] short Shift, [In] int ScreenX, [In] int ScreenY);

		[DispId(130)]
		void OnMouseWheelLimit([In] int Index, [In] int WheelData, [In] short Shift, [In] int ScreenX, [In] int ScreenY);

		[DispId(131)]
		void OnMouseWheelDataCursor([In] int Index, [In] int WheelData, [In] short Shift, [In] int ScreenX, [In] int ScreenY);

		[DispId(132)]
		void OnMouseWheelAnnotation([In] int Index, [In] int WheelData, [In] short Shift, [In] int ScreenX, [In] int ScreenY);

		/// <summary>
		/// Uses the same in/out hint pattern, keyed by channel and data point index instead of a
		/// single Index.
		/// </summary>
		[DispId(133)]
		void OnDataPointCustomizeHint([In] int ChannelIndex, [In] int DataPointIndex, [In, MarshalAs(UnmanagedType.BStr), Out] ref string AText);

		/// <summary>
		/// Data point mouse events put ChannelIndex and DataIndex before the usual button, shift
		/// and coordinate arguments.
		/// </summary>
		[DispId(134)]
		void OnMouseDownDataPoint([In] int ChannelIndex, [In] int DataIndex, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(135)]
		void OnMouseMoveDataPoint([In] int ChannelIndex, [In] int DataIndex, [In] short Shift, [In] int X, [In] int Y);

		[DispId(136)]
		void OnMouseUpDataPoint([In] int ChannelIndex, [In] int DataIndex, [In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[DispId(137)]
		void OnAnnotationMoveUser([In] int Index);

		[DispId(138)]
		void OnAnnotationResizeUser([In] int Index);

		/// <summary>
		/// Passes PageIndex and a LastPage flag as input only; unlike the ref-based events, nothing
		/// is returned to the control.
		/// </summary>
		[DispId(139)]
		void OnBeforePrintPage([In] int PageIndex, [In] bool LastPage);
	}
}
