using System;

namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// Commands a method dialog from the method engine.
    /// </summary>
    interface IMethodGUI
    {
        void Terminate();                                        // terminate GUI thread
        void SetVisibleDialogElems(CMethodGUIBase.eVisibleElems elems);     // enable/disable method dialog elements
        void MethodName(String prompt);                         // set method name
        void MethodStatus(CMethodGUIBase.eMethodStatus status); // set method status
        void MethodAccesMode(global::Types.eOnOfflineIdx OnOffl);                 // set offline/online status label
        void Icon(CMethodGUIBase.eIconStatus status);               // set method icon status
        void ButtonBarAbort(CMethodGUIBase.eButtonStatus status);
        void DialogButton1(CMethodGUIBase.eButtonStatus status);    // set status of DialogButton1
        /// <summary>
        /// Blocks the caller until the first dialog button has been pressed.
        /// </summary>
        void WaitDialogButton1();                                // Wait of method app == Ok button has been pressed
        void Prompt(String prompt);                             // write to prompt label
        void PresentChoices(String prompt);                     // fill new choices into combobox
        void EditVar(String prompt);                            // activate entry field for edit
        /// <summary>
        /// Each EditValue overload has a matching GetEditedValue of the same type; the argument
        /// passed to GetEditedValue selects which overload is called.
        /// </summary>
        void EditValue(Int16 val);                              // pass value for edit
        Int16 GetEditedValue(Int16 val);                        // retriev edited value
        void EditValue(Int32 val);                              // pass value for edit
        Int32 GetEditedValue(Int32 val);                        // retriev edited value
        void EditValue(UInt16 val);                              // pass value for edit
        UInt16 GetEditedValue(UInt16 val);                        // retriev edited value
        void EditValue(UInt32 val);                              // pass value for edit
        UInt32 GetEditedValue(UInt32 val);                        // retriev edited value
        void EditValue(Single val);                             // pass value for edit
        Single GetEditedValue(Single val);                      // retriev edited value
        void EditValue(Double val);                             // pass value for edit
        Double GetEditedValue(Double val);                      // retriev edited value
        /// <summary>
        /// Returns the index of the entry the user chose from the choices set by PresentChoices.
        /// </summary>
        Int32 GetSelectedChoice();                              // retrieve index of choice
    }
}
