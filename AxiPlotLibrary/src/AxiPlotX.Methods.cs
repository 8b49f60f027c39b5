/*
 * Exposes a chart component hosted through AxHost as ordinary .NET events and methods. Private
 * delegate fields back the public events, and their add and remove accessors take a lock on the
 * control instance so that subscription changes from several threads do not interfere. Every
 * method follows the same two steps. It throws AxHost.InvalidActiveXStateException while the ocx
 * field is null; otherwise it passes its arguments unchanged to the same-named member of ocx and
 * returns that member's result as is. No method here keeps state or checks its arguments, so
 * ranges, empty names and out-of-range indices are left to the hosted control.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace AxiPlotLibrary
{
    public partial class AxiPlotX : AxHost
    {
        /// <summary>
        /// Backing store for OnGotFocusDataView. Like every field below, it holds a multicast
        /// delegate that is null until the first handler is added and becomes null again when the
        /// last one is removed. Any code that invokes it must test for null, or copy it to a local
        /// first so the test and the call see the same value.
        /// </summary>
        private IiPlotXEvents_OnGotFocusDataViewEventHandler onGotFocusDataView;
        private IiPlotXEvents_OnGotFocusDataCursorEventHandler onGotFocusDataCursor;
        private IiPlotXEvents_OnGotFocusYAxisEventHandler onGotFocusYAxis;
        private IiPlotXEvents_OnGotFocusXAxisEventHandler onGotFocusXAxis;
        private IiPlotXEvents_OnGotFocusChannelEventHandler onGotFocusChannel;
        private IiPlotXEvents_OnClickAnnotationEventHandler onClickAnnotation;
        private IiPlotXEvents_OnClickDataPointEventHandler onClickDataPoint;
        /// <summary>
        /// The print and click fields use the plain EventHandler signature of sender and EventArgs.
        /// The others use delegate types defined by the control's event interface, each with its
        /// own argument list.
        /// </summary>
        private EventHandler onAfterPrint;
        private EventHandler onBeforePrint;
        private IiPlotXEvents_OnYAxisCustomizeLabelEventHandler onYAxisCustomizeLabel;
        private IiPlotXEvents_OnXAxisCustomizeLabelEventHandler onXAxisCustomizeLabel;
        private IiPlotXEvents_OnYAxisMinChangeEventHandler onYAxisMinChange;
        private IiPlotXEvents_OnYAxisSpanChangeEventHandler onYAxisSpanChange;
        private IiPlotXEvents_OnXAxisMinChangeEventHandler onXAxisMinChange;
        private IiPlotXEvents_OnXAxisSpanChangeEventHandler onXAxisSpanChange;
        private IiPlotXEvents_OnDataCursorChangeEventHandler onDataCursorChange;
        /// <summary>
        /// The three mouse fields have distinct delegate types. A handler list built for one cannot
        /// be assigned to another, even where the signatures look alike.
        /// </summary>
        private IiPlotXEvents_OnMouseUpEventHandler onMouseUp;
        private IiPlotXEvents_OnMouseMoveEventHandler onMouseMove;
        private IiPlotXEvents_OnMouseDownEventHandler onMouseDown;
        private EventHandler onDblClick;
        private EventHandler onClick;

        #region Events
        /// <summary>
        /// Explicit accessors replace the compiler-generated ones so that each subscription change
        /// runs under the lock that the attribute below requests.
        /// </summary>
        public event IiPlotXEvents_OnGotFocusDataViewEventHandler OnGotFocusDataView
        {
            // MethodImplOptions.Synchronized on an instance accessor locks this control object for
            // the length of the call. Two threads adding handlers at once therefore cannot lose
            // each other's update. Any other code that locks the same instance waits behind these
            // calls, and these calls wait behind it.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onGotFocusDataView += value; }
            // Removal follows Delegate.Remove: it drops only the last matching occurrence, does
            // nothing if the handler was never added, and leaves the field null once the list is
            // empty. For example, a handler added twice is called twice per event until it has
            // been removed twice.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onGotFocusDataView -= value; }
        }

        public event IiPlotXEvents_OnGotFocusDataCursorEventHandler OnGotFocusDataCursor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onGotFocusDataCursor += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onGotFocusDataCursor -= value; }
        }

        public event IiPlotXEvents_OnGotFocusYAxisEventHandler OnGotFocusYAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onGotFocusYAxis += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onGotFocusYAxis -= value; }
        }

        public event IiPlotXEvents_OnGotFocusXAxisEventHandler OnGotFocusXAxis
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onGotFocusXAxis += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onGotFocusXAxis -= value; }
        }

        public event IiPlotXEvents_OnGotFocusChannelEventHandler OnGotFocusChannel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onGotFocusChannel += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onGotFocusChannel -= value; }
        }

        public event IiPlotXEvents_OnClickAnnotationEventHandler OnClickAnnotation
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onClickAnnotation += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onClickAnnotation -= value; }
        }

        public event IiPlotXEvents_OnClickDataPointEventHandler OnClickDataPoint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onClickDataPoint += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onClickDataPoint -= value; }
        }

        /// <summary>
        /// OnAfterPrint and OnBeforePrint share the EventHandler type, so one method can be
        /// subscribed to both. It can only tell them apart by which event it was attached to.
        /// </summary>
        public event EventHandler OnAfterPrint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onAfterPrint += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onAfterPrint -= value; }
        }

        public event EventHandler OnBeforePrint
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onBeforePrint += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onBeforePrint -= value; }
        }

        public event IiPlotXEvents_OnYAxisCustomizeLabelEventHandler OnYAxisCustomizeLabel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onYAxisCustomizeLabel += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onYAxisCustomizeLabel -= value; }
        }

        public event IiPlotXEvents_OnXAxisCustomizeLabelEventHandler OnXAxisCustomizeLabel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onXAxisCustomizeLabel += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onXAxisCustomizeLabel -= value; }
        }

        /// <summary>
        /// The Y-axis and X-axis pairs below separate minimum changes from span changes. A handler
        /// that needs to follow both values must subscribe to both events of the pair.
        /// </summary>
        public event IiPlotXEvents_OnYAxisMinChangeEventHandler OnYAxisMinChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onYAxisMinChange += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onYAxisMinChange -= value; }
        }

        public event IiPlotXEvents_OnYAxisSpanChangeEventHandler OnYAxisSpanChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onYAxisSpanChange += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onYAxisSpanChange -= value; }
        }

        public event IiPlotXEvents_OnXAxisMinChangeEventHandler OnXAxisMinChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onXAxisMinChange += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onXAxisMinChange -= value; }
        }

        public event IiPlotXEvents_OnXAxisSpanChangeEventHandler OnXAxisSpanChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onXAxisSpanChange += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onXAxisSpanChange -= value; }
        }

        public event IiPlotXEvents_OnDataCursorChangeEventHandler OnDataCursorChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onDataCursorChange += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onDataCursorChange -= value; }
        }

        /// <summary>
        /// These events use their own delegate types, so a System.Windows.Forms.MouseEventHandler
        /// instance cannot be passed here. C# delegate types are not interchangeable, even when
        /// their signatures match.
        /// </summary>
        public event IiPlotXEvents_OnMouseUpEventHandler OnMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onMouseUp += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onMouseUp -= value; }
        }

        public event IiPlotXEvents_OnMouseMoveEventHandler OnMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onMouseMove += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onMouseMove -= value; }
        }

        public event IiPlotXEvents_OnMouseDownEventHandler OnMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onMouseDown += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onMouseDown -= value; }
        }

        public event EventHandler OnDblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onDblClick += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onDblClick -= value; }
        }

        /// <summary>
        /// Like OnDblClick, OnClick takes a plain EventHandler, so its delegate signature carries
        /// only the sender and an EventArgs.
        /// </summary>
        public event EventHandler OnClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onClick += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onClick -= value; }
        }
        #endregion
        /// <summary>
        /// Looks up a channel by name on the hosted control. The object comes straight from ocx,
        /// and what happens for a name that matches no channel is decided by the control, not here.
        /// </summary>
        public virtual iPlotLibrary.iPlotChannelX GetChannelByName(String value)
        {
            // This guard opens every method below. Calling any of them while ocx is null raises a
            // descriptive InvalidActiveXStateException instead of a NullReferenceException from
            // the forwarding line.
            if (ocx == null)
            {
                // The string argument is the wrapper's own name, and MethodInvoke marks the failed
                // access as a method call rather than a property get or set. When this pattern is
                // copied into a new wrapper, the name must be changed too, or the exception
                // message will point at the wrong member.
                throw new AxHost.InvalidActiveXStateException("GetChannelByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetChannelByName(value);
        }

        /// <summary>
        /// Index-based counterpart of GetChannelByName. The index is passed through without a range
        /// check, so its valid bounds are whatever the hosted control accepts.
        /// </summary>
        public virtual iPlotLibrary.iPlotChannelX get_Channel(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_Channel", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_Channel(index);
        }

        /// <summary>
        /// Forwards a single double unchanged. Zero, negative, NaN and infinite values are not
        /// filtered here.
        /// </summary>
        public virtual void PrintAdjustXSpanToMinutesPerMillimeter(double minutesPerMillimeter)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintAdjustXSpanToMinutesPerMillimeter", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintAdjustXSpanToMinutesPerMillimeter(minutesPerMillimeter);
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so the caller can only observe its effect
        /// through later calls or output from the control.
        /// </summary>
        public virtual void PrintSizeToFillPage()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PrintSizeToFillPage", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintSizeToFillPage();
        }

        public virtual void PreviewChart()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PreviewChart", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PreviewChart();
        }

        /// <summary>
        /// RefreshLayoutManager and ReCalcLayout are independent forwards: neither calls the other.
        /// A caller that needs both effects must call both, in whatever order the control requires.
        /// </summary>
        public virtual void RefreshLayoutManager()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RefreshLayoutManager", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RefreshLayoutManager();
        }

        /// <summary>
        /// The file name and compression value go to ocx unchanged. Path validation, overwriting an
        /// existing file and the allowed compression range are all left to the control.
        /// </summary>
        public virtual void SaveImageToPNG(String fileName, int compression)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToPNG", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToPNG(fileName, compression);
        }

        /// <summary>
        /// Returns ocx's result typed as object, so callers must cast it to the type they expect.
        /// This method performs no conversion.
        /// </summary>
        public virtual object GetBytesPNG(int compression)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesPNG", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBytesPNG(compression);
        }

        /// <summary>
        /// Each GetXByName method in the run below has this shape: it returns a different object
        /// type from ocx for a name lookup and applies no check of its own to the name.
        /// </summary>
        public virtual iPlotLibrary.iPlotAnnotationX GetAnnotationByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAnnotationByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAnnotationByName(value);
        }

        public virtual iPlotLibrary.iPlotLabelX GetLabelByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLabelByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLabelByName(value);
        }

        public virtual iPlotLibrary.iPlotLimitX GetLimitByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLimitByName(value);
        }

        public virtual iPlotLibrary.iPlotDataCursorX GetDataCursorByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDataCursorByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDataCursorByName(value);
        }

        public virtual iPlotLibrary.iPlotDataViewX GetDataViewByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDataViewByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDataViewByName(value);
        }

        /// <summary>
        /// GetYAxisByName and GetXAxisByName both return iPlotAxisX. The returned object's type
        /// therefore does not show which axis collection it came from, so callers must track that
        /// themselves.
        /// </summary>
        public virtual iPlotLibrary.iPlotAxisX GetYAxisByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetYAxisByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetYAxisByName(value);
        }

        public virtual iPlotLibrary.iPlotAxisX GetXAxisByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetXAxisByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetXAxisByName(value);
        }

        public virtual iPlotLibrary.iPlotTableX GetTableByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTableByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTableByName(value);
        }

        public virtual iPlotLibrary.iPlotLegendX GetLegendByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLegendByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLegendByName(value);
        }

        public virtual iPlotLibrary.iPlotToolBarX GetToolBarByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetToolBarByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetToolBarByName(value);
        }

        /// <summary>
        /// The GetXIndexByName methods return an int instead of the object. That int is what the
        /// index-taking methods such as DeleteTable and get_Table expect. The value returned for an
        /// unknown name is the control's choice, so check it before passing it on.
        /// </summary>
        public virtual int GetTableIndexByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTableIndexByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTableIndexByName(value);
        }

        public virtual int GetLimitIndexByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLimitIndexByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLimitIndexByName(value);
        }

        public virtual int GetLabelIndexByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLabelIndexByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLabelIndexByName(value);
        }

        public virtual int GetDataCursorIndexByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDataCursorIndexByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDataCursorIndexByName(value);
        }

        public virtual int GetAnnotationIndexByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAnnotationIndexByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetAnnotationIndexByName(value);
        }

        public virtual int GetLegendIndexByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLegendIndexByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLegendIndexByName(value);
        }

        public virtual int GetToolBarIndexByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetToolBarIndexByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetToolBarIndexByName(value);
        }

        public virtual int GetDataViewIndexByName(String value)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDataViewIndexByName", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDataViewIndexByName(value);
        }

        /// <summary>
        /// Adds a picture to the image list chosen by imageListIndex. The argument must already be
        /// a stdole.IPictureDisp, so a System.Drawing image has to be converted to that COM picture
        /// type before the call.
        /// </summary>
        public virtual void ImageListAdd(int imageListIndex, stdole.IPictureDisp aPicture)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImageListAdd", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ImageListAdd(imageListIndex, aPicture);
        }

        /// <summary>
        /// The four int arguments are forwarded in the order source channel, destination channel,
        /// start, stop. Because all four share one type, swapping source and destination, or start
        /// and stop, still compiles and is passed on as written.
        /// </summary>
        public virtual void TransferChannelData(int sourceChannelIndex, int destinationChannelIndex, int startIndex, int stopIndex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TransferChannelData", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.TransferChannelData(sourceChannelIndex, destinationChannelIndex, startIndex, stopIndex);
        }

        /// <summary>
        /// Parameterless layout call, separate from RefreshLayoutManager above. This file does not
        /// link the two.
        /// </summary>
        public virtual void ReCalcLayout()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ReCalcLayout", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ReCalcLayout();
        }

        /// <summary>
        /// Tables, labels, limits and data cursors each have the same set of calls: RemoveAll,
        /// Delete by index, Add returning an int, and an indexed getter.
        /// </summary>
        public virtual void RemoveAllTables()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllTables", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveAllTables();
        }

        /// <summary>
        /// Deletes by position rather than by name. To delete a named table, first resolve its
        /// position with GetTableIndexByName and pass that value here.
        /// </summary>
        public virtual void DeleteTable(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteTable", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteTable(index);
        }

        /// <summary>
        /// Returns the int from ocx's AddTable unchanged. This wrapper adds nothing to it, so what
        /// the number identifies is defined by the control.
        /// </summary>
        public virtual int AddTable()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddTable", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddTable();
        }

        public virtual iPlotLibrary.iPlotTableX get_Table(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_Table", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_Table(index);
        }

        /// <summary>
        /// Loads into the chosen image list from a resource named by resName. The sibling below
        /// takes a numeric resource ID instead. Both pass the uint instance value through
        /// unchanged.
        /// </summary>
        public virtual void ImageListLoadFromResourceName(int imageListIndex, uint instance, string resName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImageListLoadFromResourceName", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ImageListLoadFromResourceName(imageListIndex, instance, resName);
        }

        public virtual void ImageListLoadFromResourceID(int imageListIndex, uint instance, int resID)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImageListLoadFromResourceID", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ImageListLoadFromResourceID(imageListIndex, instance, resID);
        }

        /// <summary>
        /// Clears one image list, chosen by the same index that ImageListAdd and the two loaders
        /// above take.
        /// </summary>
        public virtual void ImageListClear(int imageListIndex)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ImageListClear", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ImageListClear(imageListIndex);
        }

        /// <summary>
        /// Forwards the position, the transparency flag and a device context passed as an int. This
        /// method neither obtains nor releases any device context, so the caller owns dC before and
        /// after the call.
        /// </summary>
        public virtual void iPaintToDC(int x, int y, bool transparent, int dC)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("iPaintToDC", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.iPaintToDC(x, y, transparent, dC);
        }

        /// <summary>
        /// Reads annotations from the given file through ocx. Together with SaveAnnotationsToFile
        /// it lets annotation sets be written to disk and read back, with any file error raised
        /// from within the control.
        /// </summary>
        public virtual void LoadAnnotationsFromFile(String fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadAnnotationsFromFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadAnnotationsFromFile(fileName);
        }

        public virtual void SaveAnnotationsToFile(String fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveAnnotationsToFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveAnnotationsToFile(fileName);
        }

        /// <summary>
        /// Returns the int from ocx as is, with no conversion applied here.
        /// </summary>
        public virtual int GetObjectPointer()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetObjectPointer", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetObjectPointer();
        }

        /// <summary>
        /// Same shape as GetBytesPNG plus a progressive flag, which is forwarded along with
        /// compression. The result again arrives typed as object and must be cast by the caller.
        /// </summary>
        public virtual object GetBytesJPEG(int compression, bool progressive)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetBytesJPEG", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBytesJPEG(compression, progressive);
        }

        public virtual void RemoveAllLabels()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllLabels", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveAllLabels();
        }

        public virtual void DeleteLabel(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteLabel", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteLabel(index);
        }

        public virtual int AddLabel()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddLabel", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddLabel();
        }

        /// <summary>
        /// The getter's name is plural, unlike get_Table, get_Limit and get_DataCursor, so callers
        /// must use this exact spelling.
        /// </summary>
        public virtual iPlotLibrary.iPlotLabelX get_Labels(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_Labels", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_Labels(index);
        }

        /// <summary>
        /// The translation list is read through three calls. TranslationCount gives the size; this
        /// method and GetTranslationOriginalString, called with the same index, give the two halves
        /// of one entry.
        /// </summary>
        public virtual String GetTranslationReplacementString(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTranslationReplacementString", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTranslationReplacementString(index);
        }

        public virtual String GetTranslationOriginalString(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTranslationOriginalString", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTranslationOriginalString(index);
        }

        public virtual int TranslationCount()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TranslationCount", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TranslationCount();
        }

        /// <summary>
        /// Takes the original string first and the replacement second. Swapping them compiles,
        /// because both are strings, and is forwarded as written. The int result comes from ocx
        /// unchanged.
        /// </summary>
        public virtual int AddTranslation(String originalString, String replacementString)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddTranslation", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddTranslation(originalString, replacementString);
        }

        public virtual void DeleteTranslation(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteTranslation", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteTranslation(index);
        }

        public virtual void RemoveAllTranslations()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllTranslations", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveAllTranslations();
        }

        /// <summary>
        /// Whether the loaded entries replace or add to the existing ones is up to the control.
        /// Calling RemoveAllTranslations first makes the starting state explicit.
        /// </summary>
        public virtual void LoadTranslationsFromFile(String fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadTranslationsFromFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadTranslationsFromFile(fileName);
        }

        public virtual void SaveTranslationsToFile(String fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveTranslationsToFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveTranslationsToFile(fileName);
        }

        /// <summary>
        /// Takes the same compression and progressive pair as GetBytesJPEG but writes to a file
        /// instead of returning the data.
        /// </summary>
        public virtual void SaveImageToJPEG(String fileName, int compression, bool progressive)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToJPEG", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToJPEG(fileName, compression, progressive);
        }

        /// <summary>
        /// The metafile and bitmap savers take only a file name, with no compression or quality
        /// settings to forward.
        /// </summary>
        public virtual void SaveImageToMetaFile(String fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToMetaFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToMetaFile(fileName);
        }

        public virtual void SaveImageToBitmap(String fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveImageToBitmap", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveImageToBitmap(fileName);
        }

        /// <summary>
        /// Clears every limit through ocx. Indices obtained earlier from AddLimit or
        /// GetLimitIndexByName should not be reused afterwards without looking them up again.
        /// </summary>
        public virtual void RemoveAllLimits()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllLimits", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveAllLimits();
        }

        public virtual void DeleteLimit(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteLimit", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteLimit(index);
        }

        public virtual int AddLimit()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddLimit", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddLimit();
        }

        public virtual iPlotLibrary.iPlotLimitX get_Limit(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_Limit", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_Limit(index);
        }

        /// <summary>
        /// Same pattern as the limit methods above, applied to data cursors. The per-cursor object
        /// from get_DataCursor or GetDataCursorByName is what the OnDataCursorChange and
        /// OnGotFocusDataCursor events concern.
        /// </summary>
        public virtual void RemoveAllDataCursors()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllDataCursors", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RemoveAllDataCursors();
        }

        public virtual void DeleteDataCursor(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DeleteDataCursor", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DeleteDataCursor(index);
        }

        public virtual int AddDataCursor()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddDataCursor", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddDataCursor();
        }

        public virtual iPlotLibrary.iPlotDataCursorX get_DataCursor(int index)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("get_DataCursor", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_DataCursor(index);
        }

        public virtual void LogDeactivate()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LogDeactivate", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LogDeactivate();
        }

        /// <summary>
        /// LogActivate and LogDeactivate are separate forwards, and no active flag is tracked here.
        /// Calling either twice in a row, or deactivating first, is passed straight to the control.
        /// The append flag is forwarded unchanged.
        /// </summary>
        public virtual void LogActivate(bool append)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LogActivate", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LogActivate(append);
        }

        /// <summary>
        /// LoadDataFromFile and SaveDataToFile form a pair for writing channel data to a file and
        /// reading it back. No exception is caught here, so any I/O or format error raised inside
        /// ocx reaches the caller unchanged.
        /// </summary>
        public virtual void LoadDataFromFile(String fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadDataFromFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LoadDataFromFile(fileName);
        }

        public virtual void SaveDataToFile(String fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveDataToFile", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SaveDataToFile(fileName);
        }
    }
}
