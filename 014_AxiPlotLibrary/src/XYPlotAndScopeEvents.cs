// Argument classes of the IiXYPlotXEvents and IiScopeXEvents delegates in IiPlotXEvents.cs.
namespace AxiPlotLibrary
{
    public class IiXYPlotXEvents_OnAddAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAddChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAddDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAddDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAddLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAddLimitEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAddTableEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddTableEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAddXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAddYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAddYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAnnotationCoordinatesChangeEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAnnotationCoordinatesChangeFinishedEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAnnotationMoveUserEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAnnotationMoveUserEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnAnnotationResizeUserEvent
    {
        public int index;

        public IiXYPlotXEvents_OnAnnotationResizeUserEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent
    {
        public int index;

        public IiXYPlotXEvents_OnBeforeDataCursorUpdateEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnBeforePrintPageEvent
    {
        public int pageIndex;
        public bool lastPage;

        public IiXYPlotXEvents_OnBeforePrintPageEvent(int pageIndex, bool lastPage)
        {
            this.pageIndex = pageIndex;
            this.lastPage = lastPage;
        }
    }

    public class IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent
    {
        public int index;
        public iPlotLibrary.TxiPlotToolBarButtonType buttonType;
        public bool cancel;

        public IiXYPlotXEvents_OnBeforeToolBarButtonClickEvent(int index, iPlotLibrary.TxiPlotToolBarButtonType buttonType, bool cancel)
        {
            this.index = index;
            this.buttonType = buttonType;
            this.cancel = cancel;
        }
    }

    public class IiXYPlotXEvents_OnBeforeZoomBoxEvent
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
        public bool cancel;

        public IiXYPlotXEvents_OnBeforeZoomBoxEvent(int left, int top, int right, int bottom, bool cancel)
        {
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
            this.cancel = cancel;
        }
    }

    public class IiXYPlotXEvents_OnClickAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;

        public IiXYPlotXEvents_OnClickDataPointEvent(int channelIndex, int dataIndex)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
        }
    }

    public class IiXYPlotXEvents_OnClickDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickLimitEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnClickYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnClickYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDataCursorChangeEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDataCursorChangeEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDataCursorCustomizeHintEvent
    {
        public int index;
        public string aText;

        public IiXYPlotXEvents_OnDataCursorCustomizeHintEvent(int index, string aText)
        {
            this.index = index;
            this.aText = aText;
        }
    }

    public class IiXYPlotXEvents_OnDataPointCustomizeHintEvent
    {
        public int channelIndex;
        public int dataPointIndex;
        public string aText;

        public IiXYPlotXEvents_OnDataPointCustomizeHintEvent(int channelIndex, int dataPointIndex, string aText)
        {
            this.channelIndex = channelIndex;
            this.dataPointIndex = dataPointIndex;
            this.aText = aText;
        }
    }

    public class IiXYPlotXEvents_OnDataPointMovedEvent
    {
        public int channelIndex;
        public int dataIndex;
        public double oldX;
        public double oldY;
        public double newX;
        public double newY;

        public IiXYPlotXEvents_OnDataPointMovedEvent(int channelIndex, int dataIndex, double oldX, double oldY, double newX, double newY)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
            this.oldX = oldX;
            this.oldY = oldY;
            this.newX = newX;
            this.newY = newY;
        }
    }

    public class IiXYPlotXEvents_OnDblClickAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;

        public IiXYPlotXEvents_OnDblClickDataPointEvent(int channelIndex, int dataIndex)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
        }
    }

    public class IiXYPlotXEvents_OnDblClickDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickLimitEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickLimitEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnDblClickYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnDblClickYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnGotFocusYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnGotFocusYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiXYPlotXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiXYPlotXEvents_OnKeyPressEvent
    {
        public short key;

        public IiXYPlotXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiXYPlotXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiXYPlotXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiXYPlotXEvents_OnLimitLine1PositionChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnLimitLine1PositionChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    public class IiXYPlotXEvents_OnLimitLine2PositionChangeEvent
    {
        public int index;
        public double oldValue;
        public double newValue;

        public IiXYPlotXEvents_OnLimitLine2PositionChangeEvent(int index, double oldValue, double newValue)
        {
            this.index = index;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusAnnotationEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusAnnotationEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusChannelEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusChannelEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusDataCursorEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusDataCursorEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusDataViewEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusDataViewEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusLegendEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusLegendEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusXAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusXAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnLostFocusYAxisEvent
    {
        public int index;

        public IiXYPlotXEvents_OnLostFocusYAxisEvent(int index)
        {
            this.index = index;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownAnnotationEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownAnnotationEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownChannelEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownChannelEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownDataCursorEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownDataCursorEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownDataPointEvent(int channelIndex, int dataIndex, short button, short shift, int x, int y)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownDataViewEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownDataViewEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownLegendEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownLegendEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownLimitEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownLimitEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownXAxisEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownXAxisEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseDownYAxisEvent
    {
        public int index;
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseDownYAxisEvent(int index, short button, short shift, int x, int y)
        {
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseMoveAnnotationEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveAnnotationEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseMoveChannelEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveChannelEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseMoveDataCursorEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveDataCursorEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseMoveDataPointEvent
    {
        public int channelIndex;
        public int dataIndex;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveDataPointEvent(int channelIndex, int dataIndex, short shift, int x, int y)
        {
            this.channelIndex = channelIndex;
            this.dataIndex = dataIndex;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseMoveDataViewEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveDataViewEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseMoveLegendEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveLegendEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiXYPlotXEvents_OnMouseMoveLimitEvent
    {
        public int index;
        public short shift;
        public int x;
        public int y;

        public IiXYPlotXEvents_OnMouseMoveLimitEvent(int index, short shift, int x, int y)
        {
            this.index = index;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiScopeXEvents_OnKeyDownEvent
    {
        public short key;
        public short shift;

        public IiScopeXEvents_OnKeyDownEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiScopeXEvents_OnKeyPressEvent
    {
        public short key;

        public IiScopeXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }

    public class IiScopeXEvents_OnKeyUpEvent
    {
        public short key;
        public short shift;

        public IiScopeXEvents_OnKeyUpEvent(short key, short shift)
        {
            this.key = key;
            this.shift = shift;
        }
    }

    public class IiScopeXEvents_OnMouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiScopeXEvents_OnMouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiScopeXEvents_OnMouseMoveEvent
    {
        public short shift;
        public int x;
        public int y;

        public IiScopeXEvents_OnMouseMoveEvent(short shift, int x, int y)
        {
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IiScopeXEvents_OnMouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public IiScopeXEvents_OnMouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
