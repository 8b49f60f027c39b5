/*
 * Exposes the plot ActiveX control's properties to Windows Forms code through an AxHost subclass.
 * Each getter and setter first checks the ocx field. If it is null, the accessor throws
 * AxHost.InvalidActiveXStateException, naming the property and whether a get or a set was tried;
 * otherwise it forwards to the matching member of ocx. Fonts and colours are converted on the way
 * between System.Drawing types and the OLE IFontDisp and 32-bit colour forms the control uses.
 * Numbers, strings, booleans and iPlotLibrary enum values pass through unchanged. Nothing is
 * cached here, so every read and write is a live call into the control and works only while ocx is
 * non-null.
 */
namespace AxiPlotLibrary {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    public partial class AxiPlotX : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Hidden designer serialization stops the Windows Forms designer from writing this value
        /// into generated initialisation code. DispId 57 binds the property to the control's
        /// dispatch member. The double goes to and from the control with no scaling or range check
        /// in this wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual double TitleMargin {
            get {
                // The same null guard opens every accessor below. Calling any of them while ocx is
                // null fails here, with the property name and PropertyGet or PropertySet in the
                // exception, instead of as a NullReferenceException deeper in the call.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TitleMargin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The margin is read from the control on each access. Two reads can therefore
                // return different values if the control changed it in between.
                return this.ocx.TitleMargin;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TitleMargin", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TitleMargin = value;
            }
        }
        
        /// <summary>
        /// ComAliasName records that the COM side of this property is stdole.IFontDisp, although
        /// .NET callers see a System.Drawing.Font. Both directions go through AxHost's font
        /// conversion helpers.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual System.Drawing.Font TitleFont {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TitleFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetFontFromIFont builds a System.Drawing.Font from the OLE font object the
                // control returns. Callers therefore never handle the COM font interface directly.
                return System.Windows.Forms.AxHost.GetFontFromIFont(this.ocx.TitleFont);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TitleFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIFontFromFont returns a plain object. The explicit cast to IFontDisp is
                // needed for the assignment to compile, and the cast throws InvalidCastException
                // if the converted object does not implement that interface.
                this.ocx.TitleFont = ((stdole.IFontDisp)(System.Windows.Forms.AxHost.GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// The colour travels to COM as an unsigned 32-bit value, per ComAliasName, and appears to
        /// .NET as System.Drawing.Color. The getter and setter convert between the two forms.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color TitleFontColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TitleFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor unpacks the 32-bit value into a Color. A value of
                // 0x000000FF comes back as pure red with full opacity, since the OLE form has no
                // alpha byte.
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.TitleFontColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TitleFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor packs red into the low byte, then green, then blue.
                // Color.FromArgb(255, 0, 0) becomes 0x000000FF. Alpha is dropped, so a
                // half-transparent colour written here reads back opaque.
                this.ocx.TitleFontColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Read-only: there is no setter, so assigning the count does not compile. The value is
        /// whatever the control reports at the moment of the read.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual int AnnotationCount {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationCount;
            }
        }
        
        /// <summary>
        /// A boolean pass-through. The setter carries the same null guard as the getter, so
        /// toggling it before ocx exists throws rather than being stored for later.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual bool UserCanEditObjects {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserCanEditObjects", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserCanEditObjects;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserCanEditObjects", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserCanEditObjects = value;
            }
        }
        
        /// <summary>
        /// The name is handed to the control exactly as given. This wrapper does no path,
        /// empty-string or null checking of its own.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        public virtual string LogFileName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LogFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LogFileName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LogFileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Assigning here affects only the control's own copy. No .NET-side field keeps the
                // name, so the getter always asks the control again.
                this.ocx.LogFileName = value;
            }
        }
        
        /// <summary>
        /// The size is an int forwarded without a range check. Zero or negative values reach the
        /// control unchanged, and any limits come from the control itself.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        public virtual int LogBufferSize {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LogBufferSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LogBufferSize;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LogBufferSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LogBufferSize = value;
            }
        }
        
        /// <summary>
        /// Read-only, with no setter, so this wrapper offers no way to switch logging on or off
        /// directly. It only reports the control's current state.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        public virtual bool LoggingActive {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoggingActive", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LoggingActive;
            }
        }
        
        /// <summary>
        /// Read-only. The value is returned as a 32-bit int exactly as the control supplies it,
        /// with no conversion to IntPtr or any other handle type.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        public virtual int ComponentHandle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ComponentHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ComponentHandle;
            }
        }
        
        /// <summary>
        /// Read-only count taken live from the control each time it is read.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        public virtual int DataCursorCount {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataCursorCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataCursorCount;
            }
        }
        
        /// <summary>
        /// Read-only count, like the neighbouring counts. DispId 71 binds it to the control's
        /// member, whatever order the properties appear in here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public virtual int LimitCount {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LimitCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LimitCount;
            }
        }
        
        /// <summary>
        /// Read-only count. Each access is a separate COM call, so reading it in a loop condition
        /// queries the control on every iteration.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(113)]
        public virtual int LabelCount {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LabelCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LabelCount;
            }
        }
        
        /// <summary>
        /// DispId 4205 ties this flag to the control's member. Like the others it is hidden from
        /// designer serialization, so the designer does not write the setting through this
        /// property.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(4205)]
        public virtual bool OptionSaveAllProperties {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OptionSaveAllProperties", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OptionSaveAllProperties;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OptionSaveAllProperties", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OptionSaveAllProperties = value;
            }
        }
        
        /// <summary>
        /// Same IFontDisp conversion as TitleFont, applied to the hints font. It is a separate COM
        /// property, so changing one font does not change the other through this code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        [System.Runtime.InteropServices.DispIdAttribute(117)]
        public virtual System.Drawing.Font HintsFont {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HintsFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetFontFromIFont(this.ocx.HintsFont);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HintsFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The Font is converted to an OLE font and cast to IFontDisp before assignment. A
                // failed cast throws before the control is touched.
                this.ocx.HintsFont = ((stdole.IFontDisp)(System.Windows.Forms.AxHost.GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Colour for the hints text, with the same 32-bit conversion as TitleFontColor. For
        /// example, Color.FromArgb(0, 128, 0) is sent as 0x00008000.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(118)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color HintsFontColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HintsFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.HintsFontColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HintsFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HintsFontColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Default font the control holds for annotations. It goes through the same Font to
        /// IFontDisp conversion as the other font properties.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        [System.Runtime.InteropServices.DispIdAttribute(119)]
        public virtual System.Drawing.Font AnnotationDefaultFont {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetFontFromIFont(this.ocx.AnnotationDefaultFont);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultFont = ((stdole.IFontDisp)(System.Windows.Forms.AxHost.GetIFontFromFont(value)));
            }
        }
        
        /// <summary>
        /// Default annotation text colour. Alpha is lost in the OLE conversion, so only the red,
        /// green and blue bytes survive a set followed by a get.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(120)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color AnnotationDefaultFontColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.AnnotationDefaultFontColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultFontColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// The brush style is an iPlotLibrary enum passed straight through. No conversion is needed
        /// because the interop type is used on both sides, and the property name is used exactly as
        /// the control defines it.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(121)]
        public virtual iPlotLibrary.TxBrushStyle AnnotationDefaultBrushStlye {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultBrushStlye", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultBrushStlye;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultBrushStlye", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultBrushStlye = value;
            }
        }
        
        /// <summary>
        /// Default annotation brush colour. It uses the same conversion pair as the other colour
        /// properties, so Color.FromArgb(0, 0, 255) goes out as 0x00FF0000.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(122)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color AnnotationDefaultBrushColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultBrushColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.AnnotationDefaultBrushColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultBrushColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultBrushColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Pen style enum forwarded unchanged. Out-of-range integer values cast to the enum are not
        /// filtered here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(123)]
        public virtual iPlotLibrary.TxPenStyle AnnotationDefaultPenStlye {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultPenStlye", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultPenStlye;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultPenStlye", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultPenStlye = value;
            }
        }
        
        /// <summary>
        /// Default annotation pen colour, converted like the brush colour. It is a separate COM
        /// member, so setting one colour does not alter the other.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(124)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color AnnotationDefaultPenColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultPenColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.AnnotationDefaultPenColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultPenColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultPenColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// The pen width int reaches the control with no bounds check in this wrapper. Zero or
        /// negative widths are passed on as given.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(125)]
        public virtual int AnnotationDefaultPenWidth {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultPenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnnotationDefaultPenWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AnnotationDefaultPenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnnotationDefaultPenWidth = value;
            }
        }
        
        /// <summary>
        /// CtlWidth reads and writes ocx.Width, the ActiveX control's own width, not the Width this
        /// class inherits from Control. The two are separate values as far as this accessor is
        /// concerned.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(126)]
        public virtual int CtlWidth {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Width;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Only the control's width is assigned. The host window's bounds are not changed
                // by this setter.
                this.ocx.Width = value;
            }
        }
        
        /// <summary>
        /// CtlHeight maps to ocx.Height, paralleling CtlWidth. It is distinct from the inherited
        /// Control.Height of the host.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(127)]
        public virtual int CtlHeight {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Height;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Height = value;
            }
        }
        
        /// <summary>
        /// A boolean pass-through with the usual guard. It is read and written live on the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(128)]
        public virtual bool UserCanAddRemoveChannels {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserCanAddRemoveChannels", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserCanAddRemoveChannels;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserCanAddRemoveChannels", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserCanAddRemoveChannels = value;
            }
        }
        
        /// <summary>
        /// CtlVisible forwards to ocx.Visible, not to the inherited Control.Visible. Setting one
        /// through this class does not set the other.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(132)]
        public virtual bool CtlVisible {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// CtlEnabled targets ocx.Enabled rather than the host's Control.Enabled. As with
        /// CtlVisible, the two flags are handled separately here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(133)]
        public virtual bool CtlEnabled {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled = value;
            }
        }
        
        /// <summary>
        /// The editor form style enum is passed through as the control's own interop type, with no
        /// translation.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(131)]
        public virtual iPlotLibrary.TxiPlotFormStyle EditorFormStyle {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditorFormStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EditorFormStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EditorFormStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EditorFormStyle = value;
            }
        }
        
        /// <summary>
        /// Clipboard export format enum, forwarded unchanged. Whatever formats the enum defines are
        /// the only choices the type system allows.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(134)]
        public virtual iPlotLibrary.TxiPlotExportFormat CopyToClipBoardFormat {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyToClipBoardFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CopyToClipBoardFormat;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyToClipBoardFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CopyToClipBoardFormat = value;
            }
        }
        
        /// <summary>
        /// Document name string passed to and from the control as-is. No trimming or null handling
        /// happens in this wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(135)]
        public virtual string PrintDocumentName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintDocumentName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintDocumentName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintDocumentName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintDocumentName = value;
            }
        }
        
        /// <summary>
        /// The printer name is a plain string pass-through. Whether a given name matches an
        /// installed printer is not checked here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(137)]
        public virtual string PrinterName {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrinterName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrinterName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrinterName = value;
            }
        }
        
        /// <summary>
        /// A boolean pass-through for clipping annotations, read from and written to the control on
        /// every access.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(140)]
        public virtual bool ClipAnnotationsToAxes {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClipAnnotationsToAxes", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClipAnnotationsToAxes;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClipAnnotationsToAxes", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClipAnnotationsToAxes = value;
            }
        }
        
        /// <summary>
        /// The gradient is set through separate properties: enabled flag, direction, start colour
        /// and stop colour. Changing several of them means several independent COM calls, in
        /// whatever order the caller makes them.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(141)]
        public virtual bool BackGroundGradientEnabled {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackGroundGradientEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackGroundGradientEnabled;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackGroundGradientEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackGroundGradientEnabled = value;
            }
        }
        
        /// <summary>
        /// Fill direction enum forwarded without conversion.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(142)]
        public virtual iPlotLibrary.TxiFillDirection BackGroundGradientDirection {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackGroundGradientDirection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackGroundGradientDirection;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackGroundGradientDirection", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackGroundGradientDirection = value;
            }
        }
        
        /// <summary>
        /// Gradient start colour. ComAliasName and DispId are listed in a different order from the
        /// stop colour, which has no effect, since attribute order does not matter.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        [System.Runtime.InteropServices.DispIdAttribute(143)]
        public virtual System.Drawing.Color BackGroundGradientStartColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackGroundGradientStartColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BackGroundGradientStartColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackGroundGradientStartColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Converted like every other colour here. Color.FromArgb(255, 255, 0) is sent as
                // 0x0000FFFF, with red and green in the two low bytes.
                this.ocx.BackGroundGradientStartColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Gradient stop colour, converted with the same GetColorFromOleColor and
        /// GetOleColorFromColor pair as the start colour.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(144)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public virtual System.Drawing.Color BackGroundGradientStopColor {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackGroundGradientStopColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return System.Windows.Forms.AxHost.GetColorFromOleColor(this.ocx.BackGroundGradientStopColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BackGroundGradientStopColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackGroundGradientStopColor = System.Windows.Forms.AxHost.GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Read-only count with no setter. It is queried from the control on each access, like the
        /// other counts.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(146)]
        public virtual int TableCount {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TableCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TableCount;
            }
        }
        
        /// <summary>
        /// Column separator enum used for data files, passed through to the control unchanged.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(153)]
        public virtual iPlotLibrary.TxiPlotDataFileColumnSeparator DataFileColumnSeparator {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataFileColumnSeparator", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataFileColumnSeparator;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataFileColumnSeparator", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The last setter follows the same pattern as all the others: null guard, then a
                // direct assignment on ocx.
                this.ocx.DataFileColumnSeparator = value;
            }
        }
    }
}
