/*
 * Wraps an ActiveX plotting control so it can sit on a Windows Form and be used like a .NET
 * control. AxiPlotX derives from AxHost, which creates the COM object from the class ID passed to
 * its constructor. Each property forwards its get or set to the control's IiPlotX interface, held
 * in ocx, and first throws AxHost.InvalidActiveXStateException if ocx is null, so no property
 * works until that interface is assigned. Colour values pass through AxHost's OLE colour helpers.
 * The class also holds one private delegate field per control event, plus an event multicaster and
 * a connection-point cookie.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

[assembly: System.Reflection.AssemblyVersionAttribute("1.0.0.0")]

namespace AxiPlotLibrary 
{
	// Summary:
	// 	Hosts an ActiveX control in a Windows Form.
	[DefaultEvent("OnClick")]
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{1791c036-8981-492a-bd28-f2331bc9b7c7}")]
	public partial class AxiPlotX : AxHost
	{
		/// <summary>
		/// The control's COM interface, starting as null. Every property below tests it before
		/// forwarding, so an early get or set throws a descriptive AxHost exception instead of a
		/// NullReferenceException.
		/// </summary>
		private iPlotLibrary.IiPlotX ocx = null;
		/// <summary>
		/// Starts as null. As a field rather than a local, the object stays reachable between
		/// calls.
		/// </summary>
		private AxiPlotXEventMulticaster eventMulticaster = null;
		/// <summary>
		/// AxHost.ConnectionPointCookie represents one subscription to a COM connection point.
		/// Disconnect must be called on this same instance to end it, so the cookie has to be kept
		/// rather than recreated.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Each field stores the combined handlers for one event of the control's event interface
        /// and is null while nothing is subscribed. Events that carry data use a dedicated
        /// ...EventHandler delegate type, and argumentless ones use plain EventHandler.
        /// </summary>
        private IiPlotXEvents_OnBeforePrintPageEventHandler IiPlotXEvents_OnBeforePrintPageEvent;
         private IiPlotXEvents_OnAnnotationResizeUserEventHandler IiPlotXEvents_OnAnnotationResizeUserEvent;
         private IiPlotXEvents_OnAnnotationMoveUserEventHandler IiPlotXEvents_OnAnnotationMoveUserEvent;
         private IiPlotXEvents_OnMouseUpDataPointEventHandler IiPlotXEvents_OnMouseUpDataPointEvent;
         private IiPlotXEvents_OnMouseMoveDataPointEventHandler IiPlotXEvents_OnMouseMoveDataPointEvent;
         private IiPlotXEvents_OnMouseDownDataPointEventHandler IiPlotXEvents_OnMouseDownDataPointEvent;
         private IiPlotXEvents_OnDataPointCustomizeHintEventHandler IiPlotXEvents_OnDataPointCustomizeHintEvent;
         private IiPlotXEvents_OnMouseWheelAnnotationEventHandler IiPlotXEvents_OnMouseWheelAnnotationEvent;
         private IiPlotXEvents_OnMouseWheelDataCursorEventHandler IiPlotXEvents_OnMouseWheelDataCursorEvent;
         private IiPlotXEvents_OnMouseWheelLimitEventHandler IiPlotXEvents_OnMouseWheelLimitEvent;
         private IiPlotXEvents_OnMouseWheelChannelEventHandler IiPlotXEvents_OnMouseWheelChannelEvent;
         private IiPlotXEvents_OnMouseWheelLegendEventHandler IiPlotXEvents_OnMouseWheelLegendEvent;
         private IiPlotXEvents_OnMouseWheelDataViewEventHandler IiPlotXEvents_OnMouseWheelDataViewEvent;
         private IiPlotXEvents_OnMouseWheelYAxisEventHandler IiPlotXEvents_OnMouseWheelYAxisEvent;
         private IiPlotXEvents_OnMouseWheelXAxisEventHandler IiPlotXEvents_OnMouseWheelXAxisEvent;
         private IiPlotXEvents_OnDataPointMovedEventHandler IiPlotXEvents_OnDataPointMovedEvent;
         private IiPlotXEvents_OnRemoveAnnotationEventHandler IiPlotXEvents_OnRemoveAnnotationEvent;
         private IiPlotXEvents_OnRemoveTableEventHandler IiPlotXEvents_OnRemoveTableEvent;
         private IiPlotXEvents_OnRemoveLimitEventHandler IiPlotXEvents_OnRemoveLimitEvent;
         private IiPlotXEvents_OnRemoveLegendEventHandler IiPlotXEvents_OnRemoveLegendEvent;
         private IiPlotXEvents_OnRemoveDataViewEventHandler IiPlotXEvents_OnRemoveDataViewEvent;
         private IiPlotXEvents_OnRemoveDataCursorEventHandler IiPlotXEvents_OnRemoveDataCursorEvent;
         private IiPlotXEvents_OnRemoveYAxisEventHandler IiPlotXEvents_OnRemoveYAxisEvent;
         private IiPlotXEvents_OnRemoveXAxisEventHandler IiPlotXEvents_OnRemoveXAxisEvent;
         private IiPlotXEvents_OnRemoveChannelEventHandler IiPlotXEvents_OnRemoveChannelEvent;
         private IiPlotXEvents_OnAddAnnotationEventHandler IiPlotXEvents_OnAddAnnotationEvent;
         private IiPlotXEvents_OnAddTableEventHandler IiPlotXEvents_OnAddTableEvent;
         private IiPlotXEvents_OnAddLimitEventHandler IiPlotXEvents_OnAddLimitEvent;
         private IiPlotXEvents_OnAddLegendEventHandler IiPlotXEvents_OnAddLegendEvent;
         private IiPlotXEvents_OnAddDataViewEventHandler IiPlotXEvents_OnAddDataViewEvent;
         private IiPlotXEvents_OnAddDataCursorEventHandler IiPlotXEvents_OnAddDataCursorEvent;
         private IiPlotXEvents_OnAddYAxisEventHandler IiPlotXEvents_OnAddYAxisEvent;
         private IiPlotXEvents_OnAddXAxisEventHandler IiPlotXEvents_OnAddXAxisEvent;
         private IiPlotXEvents_OnAddChannelEventHandler IiPlotXEvents_OnAddChannelEvent;
         private IiPlotXEvents_OnBeforeToolBarButtonClickEventHandler IiPlotXEvents_OnBeforeToolBarButtonClickEvent;
         /// <summary>
         /// The ...MinSpanChangeFinished fields are separate from the ...MinSpanChange fields
         /// declared further down, so a handler can be attached to either one or to both.
         /// </summary>
         private IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler IiPlotXEvents_OnYAxisMinSpanChangeFinishedEvent;
         private IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler IiPlotXEvents_OnXAxisMinSpanChangeFinishedEvent;
         /// <summary>
         /// Plain EventHandler, so subscribers get only sender and EventArgs, with no
         /// control-specific values.
         /// </summary>
         private EventHandler IiPlotXEvents_OnPrintAreaSelEvent;
         private IiPlotXEvents_OnMouseMoveAnnotationEventHandler IiPlotXEvents_OnMouseMoveAnnotationEvent;
         private IiPlotXEvents_OnMouseMoveDataCursorEventHandler IiPlotXEvents_OnMouseMoveDataCursorEvent;
         private IiPlotXEvents_OnMouseMoveLimitEventHandler IiPlotXEvents_OnMouseMoveLimitEvent;
         private IiPlotXEvents_OnMouseMoveChannelEventHandler IiPlotXEvents_OnMouseMoveChannelEvent;
         private IiPlotXEvents_OnMouseMoveLegendEventHandler IiPlotXEvents_OnMouseMoveLegendEvent;
         private IiPlotXEvents_OnMouseMoveDataViewEventHandler IiPlotXEvents_OnMouseMoveDataViewEvent;
         private IiPlotXEvents_OnMouseMoveYAxisEventHandler IiPlotXEvents_OnMouseMoveYAxisEvent;
         private IiPlotXEvents_OnMouseMoveXAxisEventHandler IiPlotXEvents_OnMouseMoveXAxisEvent;
         private IiPlotXEvents_OnMouseUpAnnotationEventHandler IiPlotXEvents_OnMouseUpAnnotationEvent;
         private IiPlotXEvents_OnMouseUpDataCursorEventHandler IiPlotXEvents_OnMouseUpDataCursorEvent;
         private IiPlotXEvents_OnMouseUpLimitEventHandler IiPlotXEvents_OnMouseUpLimitEvent;
         private IiPlotXEvents_OnMouseUpChannelEventHandler IiPlotXEvents_OnMouseUpChannelEvent;
         private IiPlotXEvents_OnMouseUpLegendEventHandler IiPlotXEvents_OnMouseUpLegendEvent;
         private IiPlotXEvents_OnMouseUpDataViewEventHandler IiPlotXEvents_OnMouseUpDataViewEvent;
         private IiPlotXEvents_OnMouseUpYAxisEventHandler IiPlotXEvents_OnMouseUpYAxisEvent;
         private IiPlotXEvents_OnMouseUpXAxisEventHandler IiPlotXEvents_OnMouseUpXAxisEvent;
         private IiPlotXEvents_OnMouseDownAnnotationEventHandler IiPlotXEvents_OnMouseDownAnnotationEvent;
         private IiPlotXEvents_OnMouseDownDataCursorEventHandler IiPlotXEvents_OnMouseDownDataCursorEvent;
         private IiPlotXEvents_OnMouseDownLimitEventHandler IiPlotXEvents_OnMouseDownLimitEvent;
         private IiPlotXEvents_OnMouseDownChannelEventHandler IiPlotXEvents_OnMouseDownChannelEvent;
         private IiPlotXEvents_OnMouseDownLegendEventHandler IiPlotXEvents_OnMouseDownLegendEvent;
         private IiPlotXEvents_OnMouseDownDataViewEventHandler IiPlotXEvents_OnMouseDownDataViewEvent;
         private IiPlotXEvents_OnMouseDownYAxisEventHandler IiPlotXEvents_OnMouseDownYAxisEvent;
         private IiPlotXEvents_OnMouseDownXAxisEventHandler IiPlotXEvents_OnMouseDownXAxisEvent;
         private IiPlotXEvents_OnToolBarButtonClickEventHandler IiPlotXEvents_OnToolBarButtonClickEvent;
         private IiPlotXEvents_OnToolBarCustomizeHintEventHandler IiPlotXEvents_OnToolBarCustomizeHintEvent;
         private IiPlotXEvents_OnYAxisCustomizeHintEventHandler IiPlotXEvents_OnYAxisCustomizeHintEvent;
         private IiPlotXEvents_OnXAxisCustomizeHintEventHandler IiPlotXEvents_OnXAxisCustomizeHintEvent;
         private IiPlotXEvents_OnBeforeDataCursorUpdateEventHandler IiPlotXEvents_OnBeforeDataCursorUpdateEvent;
        /// <summary>
        /// These five also use EventHandler, so one (object, EventArgs) method can serve any of
        /// them.
        /// </summary>
        private EventHandler IiPlotXEvents_OnPrintAreaEvent;
        private EventHandler IiPlotXEvents_OnDataCursorMoveFinishedEvent;
        private EventHandler IiPlotXEvents_OnErrorEvent;
        private EventHandler IiPlotXEvents_OnRenderMessageEvent;
        private EventHandler IiPlotXEvents_OnBeforeDrawIfEvent;
         /// <summary>
         /// The X and Y axes each have their own delegate type and field, so a handler for one axis
         /// is never called for the other through these fields.
         /// </summary>
         private IiPlotXEvents_OnYAxisMinSpanChangeEventHandler IiPlotXEvents_OnYAxisMinSpanChangeEvent;
         private IiPlotXEvents_OnXAxisMinSpanChangeEventHandler IiPlotXEvents_OnXAxisMinSpanChangeEvent;
         private IiPlotXEvents_OnDblClickAnnotationEventHandler IiPlotXEvents_OnDblClickAnnotationEvent;
         private IiPlotXEvents_OnDblClickDataPointEventHandler IiPlotXEvents_OnDblClickDataPointEvent;
         private IiPlotXEvents_OnDblClickDataCursorEventHandler IiPlotXEvents_OnDblClickDataCursorEvent;
         private IiPlotXEvents_OnDblClickLimitEventHandler IiPlotXEvents_OnDblClickLimitEvent;
         private IiPlotXEvents_OnDblClickChannelEventHandler IiPlotXEvents_OnDblClickChannelEvent;
         private IiPlotXEvents_OnDblClickLegendEventHandler IiPlotXEvents_OnDblClickLegendEvent;
         private IiPlotXEvents_OnDblClickDataViewEventHandler IiPlotXEvents_OnDblClickDataViewEvent;
         private IiPlotXEvents_OnDblClickYAxisEventHandler IiPlotXEvents_OnDblClickYAxisEvent;
         private IiPlotXEvents_OnDblClickXAxisEventHandler IiPlotXEvents_OnDblClickXAxisEvent;
         private IiPlotXEvents_OnClickDataCursorEventHandler IiPlotXEvents_OnClickDataCursorEvent;
         private IiPlotXEvents_OnClickLimitEventHandler IiPlotXEvents_OnClickLimitEvent;
         private IiPlotXEvents_OnClickChannelEventHandler IiPlotXEvents_OnClickChannelEvent;
         private IiPlotXEvents_OnClickLegendEventHandler IiPlotXEvents_OnClickLegendEvent;
         private IiPlotXEvents_OnClickDataViewEventHandler IiPlotXEvents_OnClickDataViewEvent;
         private IiPlotXEvents_OnClickYAxisEventHandler IiPlotXEvents_OnClickYAxisEvent;
         private IiPlotXEvents_OnClickXAxisEventHandler IiPlotXEvents_OnClickXAxisEvent;
         private IiPlotXEvents_OnDataCursorCustomizeHintEventHandler IiPlotXEvents_OnDataCursorCustomizeHintEvent;
         private IiPlotXEvents_OnPopupMenuLimitEventHandler IiPlotXEvents_OnPopupMenuLimitEvent;
         private IiPlotXEvents_OnPopupMenuAnnotationEventHandler IiPlotXEvents_OnPopupMenuAnnotationEvent;
         private IiPlotXEvents_OnPopupMenuLegendEventHandler IiPlotXEvents_OnPopupMenuLegendEvent;
         private IiPlotXEvents_OnPopupMenuDataViewEventHandler IiPlotXEvents_OnPopupMenuDataViewEvent;
         private IiPlotXEvents_OnPopupMenuDataCursorEventHandler IiPlotXEvents_OnPopupMenuDataCursorEvent;
         private IiPlotXEvents_OnPopupMenuYAxisEventHandler IiPlotXEvents_OnPopupMenuYAxisEvent;
         private IiPlotXEvents_OnPopupMenuXAxisEventHandler IiPlotXEvents_OnPopupMenuXAxisEvent;
         private IiPlotXEvents_OnPopupMenuChannelEventHandler IiPlotXEvents_OnPopupMenuChannelEvent;
         private IiPlotXEvents_OnLostFocusAnnotationEventHandler IiPlotXEvents_OnLostFocusAnnotationEvent;
         private IiPlotXEvents_OnGotFocusAnnotationEventHandler IiPlotXEvents_OnGotFocusAnnotationEvent;
         private IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEventHandler IiPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent;
         private IiPlotXEvents_OnKeyUpEventHandler IiPlotXEvents_OnKeyUpEvent;
         private IiPlotXEvents_OnKeyDownEventHandler IiPlotXEvents_OnKeyDownEvent;
         private IiPlotXEvents_OnKeyPressEventHandler IiPlotXEvents_OnKeyPressEvent;
         private IiPlotXEvents_OnAnnotationCoordinatesChangeEventHandler IiPlotXEvents_OnAnnotationCoordinatesChangeEvent;
         private IiPlotXEvents_OnBeforeZoomBoxEventHandler IiPlotXEvents_OnBeforeZoomBoxEvent;
        /// <summary>
        /// OnAfterZoomBox uses plain EventHandler, while OnBeforeZoomBox on the line above has its
        /// own delegate type, so the before and after handlers cannot share one method signature.
        /// </summary>
        private EventHandler IiPlotXEvents_OnAfterZoomBoxEvent;
        private EventHandler IiPlotXEvents_OnTimeBaseChangeEvent;
         private IiPlotXEvents_OnLimitLine2PositionChangeEventHandler IiPlotXEvents_OnLimitLine2PositionChangeEvent;
         private IiPlotXEvents_OnLimitLine1PositionChangeEventHandler IiPlotXEvents_OnLimitLine1PositionChangeEvent;
         private IiPlotXEvents_OnLostFocusLegendEventHandler IiPlotXEvents_OnLostFocusLegendEvent;
         private IiPlotXEvents_OnLostFocusDataViewEventHandler IiPlotXEvents_OnLostFocusDataViewEvent;
         private IiPlotXEvents_OnLostFocusDataCursorEventHandler IiPlotXEvents_OnLostFocusDataCursorEvent;
         private IiPlotXEvents_OnLostFocusYAxisEventHandler IiPlotXEvents_OnLostFocusYAxisEvent;
         private IiPlotXEvents_OnLostFocusXAxisEventHandler IiPlotXEvents_OnLostFocusXAxisEvent;
         private IiPlotXEvents_OnLostFocusChannelEventHandler IiPlotXEvents_OnLostFocusChannelEvent;
         private IiPlotXEvents_OnGotFocusLegendEventHandler IiPlotXEvents_OnGotFocusLegendEvent;
         private IiPlotXEvents_OnGotFocusDataViewEventHandler IiPlotXEvents_OnGotFocusDataViewEvent;
         private IiPlotXEvents_OnGotFocusDataCursorEventHandler IiPlotXEvents_OnGotFocusDataCursorEvent;
         private IiPlotXEvents_OnGotFocusYAxisEventHandler IiPlotXEvents_OnGotFocusYAxisEvent;
         private IiPlotXEvents_OnGotFocusXAxisEventHandler IiPlotXEvents_OnGotFocusXAxisEvent;
         private IiPlotXEvents_OnGotFocusChannelEventHandler IiPlotXEvents_OnGotFocusChannelEvent;
         private IiPlotXEvents_OnClickAnnotationEventHandler IiPlotXEvents_OnClickAnnotationEvent;
         private IiPlotXEvents_OnClickDataPointEventHandler IiPlotXEvents_OnClickDataPointEvent;
        /// <summary>
        /// Selection events with plain EventHandler; a handler must query the control itself for
        /// what was selected, because the arguments carry nothing.
        /// </summary>
        private EventHandler IiPlotXEvents_OnDataPointsSelectEvent;
        private EventHandler IiPlotXEvents_OnDataCursorSelectEvent;
         private IiPlotXEvents_OnYAxisCustomizeLabelEventHandler IiPlotXEvents_OnYAxisCustomizeLabelEvent;
         private IiPlotXEvents_OnXAxisCustomizeLabelEventHandler IiPlotXEvents_OnXAxisCustomizeLabelEvent;
         private IiPlotXEvents_OnYAxisMinChangeEventHandler IiPlotXEvents_OnYAxisMinChangeEvent;
         private IiPlotXEvents_OnYAxisSpanChangeEventHandler IiPlotXEvents_OnYAxisSpanChangeEvent;
         private IiPlotXEvents_OnXAxisMinChangeEventHandler IiPlotXEvents_OnXAxisMinChangeEvent;
         private IiPlotXEvents_OnXAxisSpanChangeEventHandler IiPlotXEvents_OnXAxisSpanChangeEvent;
         private IiPlotXEvents_OnDataCursorChangeEventHandler IiPlotXEvents_OnDataCursorChangeEvent;
         private IiPlotXEvents_OnMouseUpEventHandler IiPlotXEvents_OnMouseUpEvent;
         private IiPlotXEvents_OnMouseMoveEventHandler IiPlotXEvents_OnMouseMoveEvent;
         private IiPlotXEvents_OnMouseDownEventHandler IiPlotXEvents_OnMouseDownEvent;
        /// <summary>
        /// OnMouseLeave and OnMouseEnter take no data, unlike the mouse up, move and down fields
        /// just above, which each have a dedicated delegate type.
        /// </summary>
        private EventHandler IiPlotXEvents_OnMouseLeaveEvent;
        private EventHandler IiPlotXEvents_OnMouseEnterEvent;
		/// <summary>
		/// Passes the class ID to AxHost, which uses it to create the COM object. The string must
		/// name the same GUID as the ClsidAttribute on the class, or the two would disagree about
		/// which control is hosted.
		/// </summary>
		public AxiPlotX() : base("1791c036-8981-492a-bd28-f2331bc9b7c7") 
		{
			// Registers AboutBox with AxHost, so a request to show the control's about box is
			// routed to that method.
			SetAboutBoxDelegate(AboutBox);
		}

		/// <summary>
		/// Browsable(false) keeps DataViewZHorz out of the property grid, and Hidden stops the
		/// designer writing it into generated form code. Its value therefore comes from the control
		/// or from code run at run time. DispId 28 ties the property to the control's dispatch ID.
		/// </summary>
		[BrowsableAttribute(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(28)]
		public virtual int DataViewZHorz
		{
			// Read path: check the interface, then return what the control reports. The wrapper
			// keeps no cached copy, so each read is a fresh call into COM.
			get
			{
				if (ocx == null) 
				{
					// The exception carries the property name and PropertyGet. For example,
					// reading DataViewZHorz before ocx is set reports "DataViewZHorz" with
					// PropertyGet, which tells a read failure from a write failure.
					throw new AxHost.InvalidActiveXStateException("DataViewZHorz", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Passed through unchanged with no range check here; any limits on the value are
				// enforced, if at all, by the control.
				return ocx.DataViewZHorz;
			}
			// Write path mirrors the getter: the null check runs before the assignment, so nothing
			// is ever sent to a missing interface.
			set
			{
				if (ocx == null) 
				{
					// Same exception as the getter, but tagged PropertySet so the caller sees it
					// was an assignment that failed.
					throw new AxHost.InvalidActiveXStateException("DataViewZHorz", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Any int is forwarded as is, including negatives and zero; what the control does
				// with such values is its own behaviour.
				ocx.DataViewZHorz = value;
			}
		}
		
		/// <summary>
		/// Same hidden, non-serialized pattern as DataViewZHorz, with dispatch ID 29, one above its
		/// horizontal counterpart.
		/// </summary>
		[BrowsableAttribute(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(29)]
		public virtual int DataViewZVert
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DataViewZVert", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Read straight from the control each time, like the horizontal value.
				return ocx.DataViewZVert;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DataViewZVert", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DataViewZVert = value;
			}
		}
		
		/// <summary>
		/// There is no Browsable(false) here, so XYAxesReverse still appears in the property grid,
		/// but Hidden keeps it out of generated designer code. A value chosen in the grid is not
		/// saved with the form.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(30)]
		public virtual bool XYAxesReverse
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("XYAxesReverse", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Returned straight from the control. A value set earlier reads back only as the
				// control stored it, because the wrapper holds no copy.
				return ocx.XYAxesReverse;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("XYAxesReverse", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.XYAxesReverse = value;
			}
		}
		
		/// <summary>
		/// The four OuterMargin properties use dispatch IDs 32 to 35 in left, top, right, bottom
		/// order. They are ints, unlike the double PrintMargin set further down.
		/// </summary>
		[DispIdAttribute(32)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OuterMarginLeft
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OuterMarginLeft;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginLeft", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// No validation here; a negative margin reaches the control as it is.
				ocx.OuterMarginLeft = value;
			}
		}
		
		/// <summary>
		/// Dispatch ID 33, the second of the four outer margins.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(33)]
		public virtual int OuterMarginTop
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginTop", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OuterMarginTop;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginTop", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OuterMarginTop = value;
			}
		}

		/// <summary>
		/// Dispatch ID 34, the third of the four outer margins.
		/// </summary>
		[DispIdAttribute(34)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OuterMarginRight
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginRight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OuterMarginRight;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginRight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OuterMarginRight = value;
			}
		}
		
		/// <summary>
		/// Dispatch ID 35, the last of the four outer margins.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(35)]
		public virtual int OuterMarginBottom
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginBottom", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OuterMarginBottom;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("OuterMarginBottom", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OuterMarginBottom = value;
			}
		}
		
		/// <summary>
		/// Typed with the control library's TxPrinterOrientation enum, so the value crosses to the
		/// control as that enum with no conversion in the wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(36)]
		public virtual iPlotLibrary.TxPrinterOrientation PrintOrientation
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintOrientation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// The enum value returned is whatever the control holds. A cast integer that
				// matches no named member would pass through unchanged.
				return ocx.PrintOrientation;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintOrientation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintOrientation = value;
			}
		}
		
		/// <summary>
		/// The print margins are doubles with dispatch IDs 37 to 40 in left, top, right, bottom
		/// order. The wrapper does no unit conversion, so the numbers mean whatever the control
		/// takes them to mean.
		/// </summary>
		[DispIdAttribute(37)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double PrintMarginLeft
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintMarginLeft;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginLeft", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Fractional values such as 0.5 are preserved, because the double is forwarded
				// without rounding.
				ocx.PrintMarginLeft = value;
			}
		}
		
		/// <summary>
		/// Dispatch ID 38, the second print margin.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(38)]
		public virtual double PrintMarginTop
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginTop", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintMarginTop;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginTop", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintMarginTop = value;
			}
		}
		
		/// <summary>
		/// Dispatch ID 39, the third print margin.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(39)]
		public virtual double PrintMarginRight
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginRight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintMarginRight;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginRight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintMarginRight = value;
			}
		}
		
		/// <summary>
		/// Dispatch ID 40, the last print margin, right after right and before PrintShowDialog at
		/// 41.
		/// </summary>
		[DispIdAttribute(40)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual double PrintMarginBottom
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginBottom", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintMarginBottom;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintMarginBottom", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintMarginBottom = value;
			}
		}
		
		/// <summary>
		/// Boolean with dispatch ID 41; it is only stored on the control, and nothing in the
		/// wrapper reads it.
		/// </summary>
		[DispIdAttribute(41)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool PrintShowDialog
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintShowDialog", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PrintShowDialog;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PrintShowDialog", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PrintShowDialog = value;
			}
		}
		
		/// <summary>
		/// UpdateFrameRate (ID 42) and AutoFrameRate (ID 45) are separate properties. The wrapper
		/// does not relate them, so any interplay between them belongs to the control.
		/// </summary>
		[DispIdAttribute(42)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int UpdateFrameRate
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UpdateFrameRate;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("UpdateFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Forwarded without bounds checks; zero or negative rates reach the control
				// unchanged.
				ocx.UpdateFrameRate = value;
			}
		}

		/// <summary>
		/// ComAliasName records that the control's own type is an unsigned 32-bit OLE colour, while
		/// .NET callers see a System.Drawing.Color. The accessors convert in both directions.
		/// </summary>
		[DispIdAttribute(43)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("System.UInt32")]
		public virtual Color BackGroundColor
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// AxHost.GetColorFromOleColor turns the control's OLE_COLOR value into a Color.
				// OLE colours keep red in the low byte, so 0x000000FF becomes red 255, green 0,
				// blue 0.
				return GetColorFromOleColor(ocx.BackGroundColor);
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BackGroundColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// GetOleColorFromColor converts back, so red 255, green 0, blue 0 goes out as
				// 0x000000FF. Alpha is not part of an OLE colour, so transparency set on the Color
				// is not passed on.
				ocx.BackGroundColor = GetOleColorFromColor(value);
			}
		}

		/// <summary>
		/// Typed with the control library's TxiBevelStyle enum and forwarded as is, dispatch ID 44.
		/// </summary>
		[DispIdAttribute(44)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual iPlotLibrary.TxiBevelStyle BorderStyle
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BorderStyle;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BorderStyle = value;
			}
		}
		
		/// <summary>
		/// Boolean with dispatch ID 45. It is set independently of UpdateFrameRate, and the wrapper
		/// enforces no order between the two.
		/// </summary>
		[DispIdAttribute(45)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AutoFrameRate
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoFrameRate;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("AutoFrameRate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoFrameRate = value;
			}
		}
      		
		/// <summary>
		/// The count properties from here on have only a getter, so they cannot be assigned. The
		/// number of axes, legends, toolbars, views or channels changes only through the control.
		/// XAxisCount uses dispatch ID 22.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(22)]
		public virtual int XAxisCount
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("XAxisCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Read fresh from the control on every access, so a count captured once goes stale
				// if axes are added or removed afterwards.
				return ocx.XAxisCount;
			}
		}
		
		/// <summary>
		/// Dispatch ID 23; read-only, like XAxisCount.
		/// </summary>
		[DispIdAttribute(23)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int YAxisCount
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("YAxisCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.YAxisCount;
			}
		}

		/// <summary>
		/// Dispatch ID 24; read-only.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(24)]
		public virtual int LegendCount
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("LegendCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.LegendCount;
			}
		}
		
		/// <summary>
		/// Dispatch ID 25; read-only, with no setter declared.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(25)]
		public virtual int ToolBarCount
		{
             // Same null check as the other getters; there is no setter to guard.
             get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ToolBarCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ToolBarCount;
			}
		}
		
		/// <summary>
		/// Dispatch ID 21; read-only.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(21)]
		public virtual int DataViewCount
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("DataViewCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DataViewCount;
			}
		}

		/// <summary>
		/// Dispatch ID 19; read-only. Like the other counts, it reflects the control's state at the
		/// moment of the call.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(19)]
		public virtual int ChannelCount
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("ChannelCount", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ChannelCount;
			}
		}
		
		/// <summary>
		/// Dispatch ID 3, the lowest in this group. The boolean is stored on the control and not
		/// interpreted by the wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(3)]
		public virtual bool HintsShow
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HintsShow", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Returned as the control reports it, with no caching.
				return ocx.HintsShow;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HintsShow", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HintsShow = value;
			}
		}
		
		/// <summary>
		/// HintsPause (ID 20) and HintsHidePause (ID 31) are separate ints. The wrapper applies no
		/// unit or range to either.
		/// </summary>
		[DispIdAttribute(20)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int HintsPause
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HintsPause", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HintsPause;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HintsPause", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HintsPause = value;
			}
		}

		/// <summary>
		/// Dispatch ID 31; forwarded like HintsPause, with no check that the two values are
		/// consistent.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(31)]
		public virtual int HintsHidePause
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HintsHidePause", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.HintsHidePause;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("HintsHidePause", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.HintsHidePause = value;
			}
		}
		
		/// <summary>
		/// TitleVisible (ID 55) and TitleText (ID 56) are independent. Setting the text does not
		/// change visibility through this wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(55)]
		public virtual bool TitleVisible
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TitleVisible;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TitleVisible = value;
			}
		}
		
		/// <summary>
		/// Dispatch ID 56; a string property forwarded in both directions.
		/// </summary>
		[DispIdAttribute(56)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string TitleText
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Returns the control's string as it is. The wrapper does not substitute anything
				// for a null or empty title.
				return ocx.TitleText;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("TitleText", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The string, including null or empty, is handed to the control unchanged; how it
				// handles such values is the control's own behaviour.
				ocx.TitleText = value;
			}
		}

	}
}
