#pragma warning disable 1591

namespace AxiPlotLibrary {
    
    
    /// <summary>
    /// Комбинированный класс для управления интерфейсом preinitialized ActiveX и размещением элемента управления в Microsoft Windows Forms.
    /// </summary>
    public partial class AxiPlotX : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Each property forwards to the hosted control through the ocx interface, which is null
        /// until the control has been created and after it is released. Every accessor checks it
        /// first and throws InvalidActiveXStateException rather than letting a
        /// NullReferenceException surface, so a caller can tell "control not ready" apart from a
        /// real fault.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(154)]
        public virtual global::iPlotLibrary.TxiPlotDataFileFormat DataFileFormat {
            // The exception names the property and marks the call as a get, so a failure raised
            // while the control is missing points straight at the member that was touched.
            get {
                // Comparing ocx with null is the only guard. The getter does not look at the
                // window handle or at design mode, only at whether the interface reference is set.
                if ((this.ocx == null)) {
                    // Nothing in this class has changed when this is thrown, so a caller can catch
                    // it and read again once the control exists.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataFileFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value comes straight from the control. The getter keeps no copy, so two
                // reads can differ if the format was changed in between.
                return this.ocx.DataFileFormat;
            }
            // Assigning before the handle is created throws instead of being stored, so nothing
            // set here is remembered for later. Host code has to wait until the control is live
            // before setting it.
            set {
                // A set that throws leaves the control's format as it was, because the throw
                // happens before any value is sent.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataFileFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The enum value is passed on without validation. C# lets any integer be cast to
                // an enum, so (TxiPlotDataFileFormat)99 would reach the control unchanged, and any
                // range check is the control's.
                this.ocx.DataFileFormat = value;
            }
        }
        
        /// <summary>
        /// LastPropertiesFileName and LastDataFileName below are get-only. There is no setter, so
        /// assigning either is a compile error, and their values change only through the control
        /// itself.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(155)]
        public virtual string LastPropertiesFileName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LastPropertiesFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The string is returned exactly as the control gives it. This wrapper neither
                // trims it nor turns a null into an empty string, so callers that build paths from
                // it should expect both.
                return this.ocx.LastPropertiesFileName;
            }
        }
        
        /// <summary>
        /// DispIdAttribute records the COM dispatch identifier for the member, and each property
        /// here carries a different one. Some members list DispId before the designer attribute and
        /// some after, which changes nothing because attribute order has no meaning.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(156)]
        public virtual string LastDataFileName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LastDataFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // These two file-name properties are separate calls into the control, so reading
                // both gives no guarantee that they describe the same moment.
                return this.ocx.LastDataFileName;
            }
        }
        
        /// <summary>
        /// Hidden stops the Windows Forms designer from writing this property into the form's
        /// designer code. Together with a setter that throws while ocx is null, this means values
        /// must be assigned in run-time code after the control exists, not through saved designer
        /// settings.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(177)]
        public virtual global::iPlotLibrary.TxiPlotReferenceType AnnotationDefaultReference {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultReference", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the control's current TxiPlotReferenceType. This is a separate setting
                // from the four properties that follow, which use the TxiPlotReferenceIndividual
                // type per axis for position and size.
                return this.ocx.AnnotationDefaultReference;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultReference", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Setting this does not touch the individual position and size references below.
                // The wrapper sends exactly one property write, so any link between the general
                // default and the individual ones is decided by the control.
                this.ocx.AnnotationDefaultReference = value;
            }
        }
        
        /// <summary>
        /// Position and size each have an X and a Y variant, four properties in all. Each is
        /// written on its own, so changing both X and Y of a position takes two setter calls, and
        /// if the second one throws, the first has already been applied.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(178)]
        public virtual global::iPlotLibrary.TxiPlotReferenceIndividual AnnotationDefaultReferencePositionX {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultReferencePositionX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultReferencePositionX;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultReferencePositionX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value is forwarded as given. Assigning the same value twice sends two
                // writes, because this wrapper keeps no cached copy to compare against.
                this.ocx.AnnotationDefaultReferencePositionX = value;
            }
        }
        
        /// <summary>
        /// The exception text is a string literal, not derived from the property. When copying or
        /// renaming any of these four members, keep the property name, that string and the ocx
        /// member in step, or failures will name the wrong member.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(179)]
        public virtual global::iPlotLibrary.TxiPlotReferenceIndividual AnnotationDefaultReferencePositionY {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultReferencePositionY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultReferencePositionY;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultReferencePositionY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultReferencePositionY = value;
            }
        }
        
        /// <summary>
        /// The size references use the same enum as the position references, so the type system
        /// will not stop a value meant for one from being assigned to the other. Only the property
        /// name tells them apart.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(180)]
        public virtual global::iPlotLibrary.TxiPlotReferenceIndividual AnnotationDefaultReferenceSizeX {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultReferenceSizeX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultReferenceSizeX;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultReferenceSizeX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Like every setter here, this one returns nothing and reports no result from the
                // control. To see what the control actually holds after a write, read the getter
                // back.
                this.ocx.AnnotationDefaultReferenceSizeX = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(181)]
        public virtual global::iPlotLibrary.TxiPlotReferenceIndividual AnnotationDefaultReferenceSizeY {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultReferenceSizeY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultReferenceSizeY;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultReferenceSizeY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultReferenceSizeY = value;
            }
        }
        
        /// <summary>
        /// The start and stop of the print range are independent setters. This wrapper does not
        /// check that start is below stop, so any ordering rule is left to the control.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(183)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double PrintXStart {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintXStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintXStart;
            }
            // A double lets NaN and the infinities through. The wrapper passes them on without
            // checking, so for example PrintXStart = double.NaN reaches the control unchanged.
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintXStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintXStart = value;
            }
        }
        
        /// <summary>
        /// Start and stop are separate writes, so moving a range from 0–10 to 20–30 passes through
        /// an in-between state. Setting start first gives 20–10, and setting stop first gives 0–30.
        /// The wrapper hides neither.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(184)]
        public virtual double PrintXStop {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintXStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintXStop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintXStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintXStop = value;
            }
        }
        
        /// <summary>
        /// The paper dimensions are get-only and come in three units. Each unit is its own call
        /// into the control, not a conversion done here. A width of 8.5 inches corresponds to 8.5 ×
        /// 2.54 = 21.59 cm, but this wrapper never computes or checks that relation.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(185)]
        public virtual double PrinterPaperWidthInches {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterPaperWidthInches", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Width and height are read in separate calls with no snapshot. A pair read around
                // a change in the control's printer settings can therefore mix old and new values,
                // and nothing here ties the two reads together.
                return this.ocx.PrinterPaperWidthInches;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(186)]
        public virtual double PrinterPaperHeightInches {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterPaperHeightInches", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterPaperHeightInches;
            }
        }
        
        /// <summary>
        /// Centimetre values are doubles, like the inch values. Any rounding belongs to the
        /// control, since the getter returns the double as received.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(187)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double PrinterPaperWidthCentimeters {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterPaperWidthCentimeters", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterPaperWidthCentimeters;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(188)]
        public virtual double PrinterPaperHeightCentimeters {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterPaperHeightCentimeters", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterPaperHeightCentimeters;
            }
        }
        
        /// <summary>
        /// Pixel dimensions are int, not double, so they are whole device units. Relating them to
        /// inches takes the printer's resolution, which none of the members here expose. For
        /// example, at 600 dots per inch, 8.5 inches would be 5100 pixels.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(189)]
        public virtual int PrinterPaperWidthPixels {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterPaperWidthPixels", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterPaperWidthPixels;
            }
        }
        
        /// <summary>
        /// Height in pixels pairs with the inch and centimetre height getters. All three throw the
        /// same exception while ocx is null, so before the control exists a caller gets none of the
        /// dimensions rather than a partial set.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(190)]
        public virtual int PrinterPaperHeightPixels {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterPaperHeightPixels", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterPaperHeightPixels;
            }
        }
        
        /// <summary>
        /// Reference fields default to null, so each backing field starts as null. Before any
        /// subscription the event has no handlers at all, which is also the state left after the
        /// last handler is removed.
        /// </summary>
        private global::AxiPlotLibrary.IiPlotXEvents_OnBeforePrintPageEventHandler onBeforePrintPage;
        /// <summary>
        /// Every backing field is private, so code outside the class can reach it only through the
        /// event's add and remove. The Synchronized lock on those accessors is therefore the only
        /// outside path for changing a handler list.
        /// </summary>
        private global::AxiPlotLibrary.IiPlotXEvents_OnAnnotationResizeUserEventHandler onAnnotationResizeUser;
        private global::AxiPlotLibrary.IiPlotXEvents_OnAnnotationMoveUserEventHandler onAnnotationMoveUser;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseUpDataPointEventHandler onMouseUpDataPoint;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveDataPointEventHandler onMouseMoveDataPoint;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseDownDataPointEventHandler onMouseDownDataPoint;
        private global::AxiPlotLibrary.IiPlotXEvents_OnDataPointCustomizeHintEventHandler onDataPointCustomizeHint;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelAnnotationEventHandler onMouseWheelAnnotation;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelDataCursorEventHandler onMouseWheelDataCursor;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelLimitEventHandler onMouseWheelLimit;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelChannelEventHandler onMouseWheelChannel;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelLegendEventHandler onMouseWheelLegend;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelDataViewEventHandler onMouseWheelDataView;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelYAxisEventHandler onMouseWheelYAxis;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelXAxisEventHandler onMouseWheelXAxis;
        private global::AxiPlotLibrary.IiPlotXEvents_OnDataPointMovedEventHandler onDataPointMoved;
        private global::AxiPlotLibrary.IiPlotXEvents_OnRemoveAnnotationEventHandler onRemoveAnnotation;
        private global::AxiPlotLibrary.IiPlotXEvents_OnRemoveTableEventHandler onRemoveTable;
        private global::AxiPlotLibrary.IiPlotXEvents_OnRemoveLimitEventHandler onRemoveLimit;
        private global::AxiPlotLibrary.IiPlotXEvents_OnRemoveLegendEventHandler onRemoveLegend;
        private global::AxiPlotLibrary.IiPlotXEvents_OnRemoveDataViewEventHandler onRemoveDataView;
        private global::AxiPlotLibrary.IiPlotXEvents_OnRemoveDataCursorEventHandler onRemoveDataCursor;
        private global::AxiPlotLibrary.IiPlotXEvents_OnRemoveYAxisEventHandler onRemoveYAxis;
        private global::AxiPlotLibrary.IiPlotXEvents_OnRemoveXAxisEventHandler onRemoveXAxis;
        private global::AxiPlotLibrary.IiPlotXEvents_OnRemoveChannelEventHandler onRemoveChannel;
        private global::AxiPlotLibrary.IiPlotXEvents_OnAddAnnotationEventHandler onAddAnnotation;
        private global::AxiPlotLibrary.IiPlotXEvents_OnAddTableEventHandler onAddTable;
        private global::AxiPlotLibrary.IiPlotXEvents_OnAddLimitEventHandler onAddLimit;
        private global::AxiPlotLibrary.IiPlotXEvents_OnAddLegendEventHandler onAddLegend;
        private global::AxiPlotLibrary.IiPlotXEvents_OnAddDataViewEventHandler onAddDataView;
        private global::AxiPlotLibrary.IiPlotXEvents_OnAddDataCursorEventHandler onAddDataCursor;
        private global::AxiPlotLibrary.IiPlotXEvents_OnAddYAxisEventHandler onAddYAxis;
        private global::AxiPlotLibrary.IiPlotXEvents_OnAddXAxisEventHandler onAddXAxis;
        private global::AxiPlotLibrary.IiPlotXEvents_OnAddChannelEventHandler onAddChannel;
        private global::AxiPlotLibrary.IiPlotXEvents_OnBeforeToolBarButtonClickEventHandler onBeforeToolBarButtonClick;
        private global::AxiPlotLibrary.IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler onYAxisMinSpanChangeFinished;
        private global::AxiPlotLibrary.IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler onXAxisMinSpanChangeFinished;
        /// <summary>
        /// This field's type must match the OnAfterPaint event type. Changing one without the other
        /// breaks the += and -= in its accessors.
        /// </summary>
        private global::System.EventHandler onAfterPaint;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveAnnotationEventHandler onMouseMoveAnnotation;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveDataCursorEventHandler onMouseMoveDataCursor;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveLimitEventHandler onMouseMoveLimit;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveChannelEventHandler onMouseMoveChannel;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveLegendEventHandler onMouseMoveLegend;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveDataViewEventHandler onMouseMoveDataView;
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveYAxisEventHandler onMouseMoveYAxis;
        /// <summary>
        /// There are 46 fields, each paired with exactly one event below by name. Adding an event
        /// means adding both, and each accessor must name its own field, or two events would share
        /// one handler list.
        /// </summary>
        private global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveXAxisEventHandler onMouseMoveXAxis;
        
        /// <summary>
        /// The event accessors are marked Synchronized, so add and remove lock on this instance.
        /// Two threads subscribing at once cannot lose a handler through the non-atomic delegate
        /// combine. Raising the event reads the backing field, so the handler set is whatever was
        /// attached at that moment.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnBeforePrintPageEventHandler OnBeforePrintPage {
            // Removing the Synchronized attribute would make += and -= on the shared delegate
            // field race, and a concurrent subscribe could silently drop a handler.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate combine keeps duplicates, so subscribing the same handler twice makes
                // it run twice. Each -= removes only one occurrence.
                this.onBeforePrintPage += value;
            }
            // Synchronized on an instance method locks on the object itself. Any code elsewhere
            // that does lock() on the same AxiPlotX instance both waits on event subscription and
            // blocks it.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing a handler that was never added is a no-op for delegates and does not
                // throw. Removing the last handler sets the backing field to null, so the code
                // that raises the event has to check for null.
                this.onBeforePrintPage -= value;
            }
        }
        
        /// <summary>
        /// Every event from here on has the same shape as OnBeforePrintPage: a Synchronized add and
        /// remove around one backing field, with no other logic. Events differ only in the delegate
        /// type and the field they touch.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnAnnotationResizeUserEventHandler OnAnnotationResizeUser {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // value may be null. Combining a delegate with null leaves the field unchanged, so
                // subscribing null does nothing rather than throwing.
                this.onAnnotationResizeUser += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing null is also a no-op, because removing a null delegate returns the
                // original list unchanged.
                this.onAnnotationResizeUser -= value;
            }
        }
        
        /// <summary>
        /// When the multicast delegate is invoked, handlers run in the order they were added. With
        /// subscribers A then B, A runs first.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnAnnotationMoveUserEventHandler OnAnnotationMoveUser {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onAnnotationMoveUser += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // When a handler occurs more than once, -= removes the last occurrence. After
                // adding A, B, A the list is A, B, and removing A again leaves only B.
                this.onAnnotationMoveUser -= value;
            }
        }
        
        /// <summary>
        /// If a handler throws while the multicast delegate is being invoked, the handlers after it
        /// in the list are not called. A subscriber that must always run should not rely on earlier
        /// ones succeeding.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseUpDataPointEventHandler OnMouseUpDataPoint {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Storing value in this field keeps the subscriber's target object reachable for
                // as long as this control is. A form that outlives its subscription must
                // unsubscribe before its target can be collected.
                this.onMouseUpDataPoint += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removal matches delegates by target and method. It works with a fresh delegate
                // made from the same instance method, but not with a lambda written out a second
                // time, because each lambda is a separate method.
                this.onMouseUpDataPoint -= value;
            }
        }
        
        /// <summary>
        /// The data-point mouse events for up, move and down are separate events with separate
        /// fields. Subscribing to down does not deliver the matching up.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveDataPointEventHandler OnMouseMoveDataPoint {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveDataPoint += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveDataPoint -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseDownDataPointEventHandler OnMouseDownDataPoint {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseDownDataPoint += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseDownDataPoint -= value;
            }
        }
        
        /// <summary>
        /// The delegate type fixes what a handler receives. This accessor only stores the handler
        /// and adds nothing to what the handler can change.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnDataPointCustomizeHintEventHandler OnDataPointCustomizeHint {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onDataPointCustomizeHint += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onDataPointCustomizeHint -= value;
            }
        }
        
        /// <summary>
        /// The mouse-wheel events are split per chart element type: annotation, data cursor, limit,
        /// channel, legend, data view and the axes. A host that wants every wheel action has to
        /// subscribe to each of them separately.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelAnnotationEventHandler OnMouseWheelAnnotation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseWheelAnnotation += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseWheelAnnotation -= value;
            }
        }
        
        /// <summary>
        /// Each wheel event has its own delegate type. One handler method can be attached to
        /// several of them only if its signature converts to each delegate type.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelDataCursorEventHandler OnMouseWheelDataCursor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseWheelDataCursor += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseWheelDataCursor -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelLimitEventHandler OnMouseWheelLimit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseWheelLimit += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseWheelLimit -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelChannelEventHandler OnMouseWheelChannel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseWheelChannel += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseWheelChannel -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelLegendEventHandler OnMouseWheelLegend {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseWheelLegend += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseWheelLegend -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelDataViewEventHandler OnMouseWheelDataView {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseWheelDataView += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseWheelDataView -= value;
            }
        }
        
        /// <summary>
        /// The axis wheel events come in Y and X variants with separate fields, so a handler
        /// attached to OnMouseWheelYAxis is not called for the X axis.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelYAxisEventHandler OnMouseWheelYAxis {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseWheelYAxis += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseWheelYAxis -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseWheelXAxisEventHandler OnMouseWheelXAxis {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseWheelXAxis += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseWheelXAxis -= value;
            }
        }
        
        /// <summary>
        /// Like the other events in this class, it only stores the handler here. Nothing fires
        /// until the control raises the matching COM event and the wrapper forwards it.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnDataPointMovedEventHandler OnDataPointMoved {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegates are immutable. A handler that unsubscribes while a delegate instance
                // is being invoked still lets that invocation finish its whole list, and the
                // removal only affects delegates read from the field afterwards.
                this.onDataPointMoved += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onDataPointMoved -= value;
            }
        }
        
        /// <summary>
        /// The remove events each cover one element type and are independent of the add events
        /// below. Pairing them up, for instance to keep a host-side list in step, is up to the
        /// subscriber.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnRemoveAnnotationEventHandler OnRemoveAnnotation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRemoveAnnotation += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRemoveAnnotation -= value;
            }
        }
        
        /// <summary>
        /// The nine remove events cover annotation, table, limit, legend, data view, data cursor, Y
        /// axis, X axis and channel, in that order. The add events below list the same nine types
        /// in the same order, which makes a missing pair easy to spot.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnRemoveTableEventHandler OnRemoveTable {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRemoveTable += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRemoveTable -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnRemoveLimitEventHandler OnRemoveLimit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRemoveLimit += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRemoveLimit -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnRemoveLegendEventHandler OnRemoveLegend {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRemoveLegend += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRemoveLegend -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnRemoveDataViewEventHandler OnRemoveDataView {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRemoveDataView += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRemoveDataView -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnRemoveDataCursorEventHandler OnRemoveDataCursor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRemoveDataCursor += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRemoveDataCursor -= value;
            }
        }
        
        /// <summary>
        /// The axis remove events are split into Y and X. A host that tracks axes needs both of
        /// them plus OnAddYAxis and OnAddXAxis, four subscriptions in total.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnRemoveYAxisEventHandler OnRemoveYAxis {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRemoveYAxis += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRemoveYAxis -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnRemoveXAxisEventHandler OnRemoveXAxis {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRemoveXAxis += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRemoveXAxis -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnRemoveChannelEventHandler OnRemoveChannel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onRemoveChannel += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onRemoveChannel -= value;
            }
        }
        
        /// <summary>
        /// The add events mirror the remove events above, one per element type. Subscribing only to
        /// adds will not tell the host when an element goes away.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnAddAnnotationEventHandler OnAddAnnotation {
            // The add accessor only stores the handler and invokes nothing. Subscribing late
            // therefore gives no notification for elements that already exist, so a host keeping
            // its own list has to start it some other way.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onAddAnnotation += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onAddAnnotation -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnAddTableEventHandler OnAddTable {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onAddTable += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onAddTable -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnAddLimitEventHandler OnAddLimit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onAddLimit += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onAddLimit -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnAddLegendEventHandler OnAddLegend {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onAddLegend += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onAddLegend -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnAddDataViewEventHandler OnAddDataView {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onAddDataView += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onAddDataView -= value;
            }
        }
        
        /// <summary>
        /// Subscribing twice with the same handler here means it runs twice for each data cursor
        /// add, and the same holds for every add and remove event.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnAddDataCursorEventHandler OnAddDataCursor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onAddDataCursor += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onAddDataCursor -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnAddYAxisEventHandler OnAddYAxis {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onAddYAxis += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onAddYAxis -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnAddXAxisEventHandler OnAddXAxis {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onAddXAxis += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onAddXAxis -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnAddChannelEventHandler OnAddChannel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onAddChannel += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onAddChannel -= value;
            }
        }
        
        /// <summary>
        /// Accessor pattern as above. Whether a handler can cancel the click depends on the event
        /// arguments defined with the handler type, not on anything in this accessor.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnBeforeToolBarButtonClickEventHandler OnBeforeToolBarButtonClick {
            // When the delegate's parameters include a reference object, every handler in the list
            // receives that same object in turn. A change made by an earlier handler is therefore
            // visible to later ones.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onBeforeToolBarButtonClick += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onBeforeToolBarButtonClick -= value;
            }
        }
        
        /// <summary>
        /// The Y and X MinSpanChangeFinished events are separate, each with its own field, so a
        /// host reacting to span changes on both axes subscribes twice.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnYAxisMinSpanChangeFinishedEventHandler OnYAxisMinSpanChangeFinished {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onYAxisMinSpanChangeFinished += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onYAxisMinSpanChangeFinished -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnXAxisMinSpanChangeFinishedEventHandler OnXAxisMinSpanChangeFinished {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onXAxisMinSpanChangeFinished += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onXAxisMinSpanChangeFinished -= value;
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this event uses the plain System.EventHandler, so its handlers
        /// receive EventArgs with no chart-specific data.
        /// </summary>
        public event global::System.EventHandler OnAfterPaint {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Any existing method shaped (object, EventArgs) can be attached here directly,
                // including one already used for other Windows Forms events, because the delegate
                // type is System.EventHandler.
                this.onAfterPaint += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onAfterPaint -= value;
            }
        }
        
        /// <summary>
        /// The mouse-move events split by element type just as the wheel events do. Each one needs
        /// its own subscription, and handlers on one are not called for the others.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveAnnotationEventHandler OnMouseMoveAnnotation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveAnnotation += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveAnnotation -= value;
            }
        }
        
        /// <summary>
        /// As with the wheel events, each mouse-move event has its own delegate type and field.
        /// Detaching from OnMouseMoveDataCursor leaves the handlers on the other mouse-move events
        /// in place.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveDataCursorEventHandler OnMouseMoveDataCursor {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveDataCursor += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveDataCursor -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveLimitEventHandler OnMouseMoveLimit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveLimit += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveLimit -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveChannelEventHandler OnMouseMoveChannel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveChannel += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveChannel -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveLegendEventHandler OnMouseMoveLegend {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveLegend += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveLegend -= value;
            }
        }
        
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveDataViewEventHandler OnMouseMoveDataView {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveDataView += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveDataView -= value;
            }
        }
        
        /// <summary>
        /// The axis mouse-move events again come in separate Y and X variants, each needing its own
        /// subscription.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveYAxisEventHandler OnMouseMoveYAxis {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveYAxis += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveYAxis -= value;
            }
        }
        
        /// <summary>
        /// This is the last of the 46 events. It adds nothing beyond the lock and the delegate +=
        /// and -=, so a change in locking or storage made to one accessor has to be repeated in all
        /// of them to keep the events consistent.
        /// </summary>
        public event global::AxiPlotLibrary.IiPlotXEvents_OnMouseMoveXAxisEventHandler OnMouseMoveXAxis {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.onMouseMoveXAxis += value;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.onMouseMoveXAxis -= value;
            }
        }
    }
}
#pragma warning restore 1591
