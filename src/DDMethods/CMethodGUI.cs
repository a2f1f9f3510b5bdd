/*
 * Shows a device method's dialog by writing the dialog parameters through the device interaction
 * and reading back what the frame writes into them. Each setter is one SetValue on a parameter,
 * which also raises ValueUpdate so that observers see the change. Answers arrive only by polling
 * those parameters, with no callback. The value being edited goes into a local parameter chosen by
 * type, in the access mode that MethodAccesMode last set, so that call must come before EditValue
 * or GetEditedValue. CMethodGUIDummy answers the same calls at once, without a dialog.
 */
using System;
using System.Globalization;
using System.Threading;
using Types;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;

namespace DeviceDriver.DDMethods
{
    /// <summary>
    /// The method dialog as the builtins drive it.
    /// </summary>
    internal interface IMethodGUI
    {
        void MethodName(string name);
        void MethodAccesMode(eOnOfflineIdx accessMode);
        void MethodStatus(CMethodGUIBase.eMethodStatus status);
        void Prompt(string prompt);
        void Icon(CMethodGUIBase.eIconStatus icon);
        void DialogButton1(CMethodGUIBase.eButtonStatus status);
        void ButtonBarAbort(CMethodGUIBase.eButtonStatus status);
        void SetVisibleDialogElems(CMethodGUIBase.eVisibleElems elems);
        void PresentChoices(string choices);
        int GetSelectedChoice();
        void EditVar(string name);
        void EditValue<T>(T value);
        T GetEditedValue<T>(T value);
        bool WaitDialogButton1();
        void Terminate();
    }

    /// <summary>
    /// The method dialog in the __DDC_ADDONS.0.__DDC__METHODGUI_* parameters, which the frame
    /// observes. The frame answers by writing the choice result or the parameter named in
    /// EDITFIELD_VARNAME, then DIALOGBUTTON1 or the abort button := Activated. A value to edit
    /// goes into the __DDC__METHODEXEC_CLOCAL_* parameter of its type, in the method's access mode.
    /// </summary>
    internal class CMethodGUI : CMethodGUIBase, IMethodGUI
    {
        private readonly CProducerConsumer m_AttributeComputation;
        /// <summary>
        /// Until MethodAccesMode is called, this holds the enum's default value, and edit values
        /// are read and written in that copy.
        /// </summary>
        private eOnOfflineIdx m_AccessMode;

        internal CMethodGUI(CProducerConsumer attributeComputation, bool abortAllowed)
        {
            m_AttributeComputation = attributeComputation;
            // The status goes to MethodRunningOpen before any other element is set, so the frame
            // knows a method dialog is open when the abort button appears.
            Set(eMGUIParams.__DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr, (byte)eGUIStatus.MethodRunningOpen);
            ButtonBarAbort(abortAllowed ? eButtonStatus.Display : eButtonStatus.Hidden);
        }

        private void Set(eAttributeIdx attr, object value, eOnOfflineIdx idx = eOnOfflineIdx.ONLINE)
        {
            // The value attribute is mapped to its parameter index, so each dialog field is an
            // ordinary parameter with an online and an offline copy.
            m_AttributeComputation.DeviceInteraction.SetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), idx, value, null);
        }

        private object Get(eAttributeIdx attr, eOnOfflineIdx idx = eOnOfflineIdx.ONLINE)
        {
            // ValueOf returns a string for string parameters and a number otherwise, which is why
            // the callers pass the result through Convert.
            return CDeviceInteraction.ValueOf(m_AttributeComputation.DeviceInteraction.DevParameterGetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), idx));
        }

        public void MethodName(string name) { Set(eMGUIParams.__DDC__MethodGUI_MethodName__ParamValueAttr, name); }

        public void MethodAccesMode(eOnOfflineIdx accessMode)
        {
            m_AccessMode = accessMode;
            Set(eMGUIParams.__DDC__MethodGUI_Method_AccessMode_Enum__ParamValueAttr, (byte)accessMode);
        }

        public void MethodStatus(eMethodStatus status) { Set(eMGUIParams.__DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr, (byte)status); }
        public void Prompt(string prompt) { Set(eMGUIParams.__DDC__MethodGUI_PromptMessage__ParamValueAttr, prompt); }
        public void Icon(eIconStatus icon) { Set(eMGUIParams.__DDC__MethodGUI_Icon_Enum__ParamValueAttr, (byte)icon); }
        public void DialogButton1(eButtonStatus status) { Set(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, (byte)status); }
        public void ButtonBarAbort(eButtonStatus status) { Set(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, (byte)status); }
        public void SetVisibleDialogElems(eVisibleElems elems) { Set(eMGUIParams.__DDC__METHODGUI_VisibleDialogElements__ParamValueAttr, (ushort)elems); }
        public void EditVar(string name) { Set(eMGUIParams.__DDC__MethodGUI_EditField_VarName__ParamValueAttr, name); }

        public void PresentChoices(string choices)
        {
            // The result is cleared to 0 before the new choices appear. Choices count from 1, so 0
            // means no answer yet, and an answer left over from an earlier menu is not read as
            // this one's.
            Set(eMGUIParams.__DDC__MethodGUI_ChoicesResult__ParamValueAttr, 0);
            Set(eMGUIParams.__DDC__MethodGUI_Choices__ParamValueAttr, choices);
        }

        /// <summary>
        /// The choice the frame wrote, counted from 1.
        /// </summary>
        public int GetSelectedChoice()
        {
            return Convert.ToInt32(Get(eMGUIParams.__DDC__MethodGUI_ChoicesResult__ParamValueAttr));
        }

        /// <summary>
        /// Types not listed here, such as byte or long, share the string field. For example,
        /// EditValue&lt;byte&gt;(5) stores "5" there, and GetEditedValue&lt;byte&gt; converts it
        /// back with the invariant culture.
        /// </summary>
        private static eAttributeIdx EditField(Type type)
        {
            if (type == typeof(float)) return eMGUIParams.__DDC__MethodExec_CLocal_Float__ParamValueAttr;
            if (type == typeof(double)) return eMGUIParams.__DDC__MethodExec_CLocal_Double__ParamValueAttr;
            if (type == typeof(int)) return eMGUIParams.__DDC__MethodExec_CLocal_SInt4__ParamValueAttr;
            if (type == typeof(short)) return eMGUIParams.__DDC__MethodExec_CLocal_SInt2__ParamValueAttr;
            if (type == typeof(uint)) return eMGUIParams.__DDC__MethodExec_CLocal_UInt4__ParamValueAttr;
            if (type == typeof(ushort)) return eMGUIParams.__DDC__MethodExec_CLocal_UInt2__ParamValueAttr;
            return eMGUIParams.__DDC__MethodExec_CLocal_String__ParamValueAttr;
        }

        public void EditValue<T>(T value)
        {
            eAttributeIdx field = EditField(typeof(T));
            // The value is stored before its parameter name is published, so the frame finds the
            // value in place as soon as it sees the name.
            Set(field, value, m_AccessMode);
            EditVar(m_AttributeComputation.DeviceInteraction.DevParameterGetName(CAttributeIdx.ValueAttrIdx2ParamIdx(field)));
        }

        public T GetEditedValue<T>(T value)
        {
            // The argument only fixes T here. ChangeType throws when the frame has written text
            // that does not parse as T, for example "abc" read back as int.
            return (T)Convert.ChangeType(Get(EditField(typeof(T)), m_AccessMode), typeof(T), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Waits until the frame activates button 1 (true) or the abort button (false), then
        /// closes the dialog.
        /// </summary>
        public bool WaitDialogButton1()
        {
            // The loop has no timeout. It returns only when the frame activates a button.
            while (true)
            {
                bool button1 = Convert.ToByte(Get(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr)) == (byte)eButtonStatus.Activated;
                // Button 1 is tested first, so if both buttons read Activated at once, the result
                // is true.
                if (button1 || Convert.ToByte(Get(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr)) == (byte)eButtonStatus.Activated)
                {
                    // All dialog elements are hidden before returning, so the dialog closes in
                    // both cases.
                    SetVisibleDialogElems(eVisibleElems.none);
                    if (button1)
                        DialogButton1(eButtonStatus.Display);
                    return button1;
                }
                // Polls every 10 ms.
                Thread.Sleep(10);
            }
        }

        public void Terminate()
        {
            // Marks that no method is running, which the frame can take as the end of the method
            // dialog.
            Set(eMGUIParams.__DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr, (byte)eGUIStatus.noMethodRunning);
        }
    }

    /// <summary>
    /// The dialog of a method thread that may not touch the GUI: nothing is shown, every
    /// dialog is passed with button 1, no choice is made and edited values stay as they are.
    /// </summary>
    internal class CMethodGUIDummy : IMethodGUI
    {
        public void MethodName(string name) { }
        public void MethodAccesMode(eOnOfflineIdx accessMode) { }
        public void MethodStatus(CMethodGUIBase.eMethodStatus status) { }
        public void Prompt(string prompt) { }
        public void Icon(CMethodGUIBase.eIconStatus icon) { }
        public void DialogButton1(CMethodGUIBase.eButtonStatus status) { }
        public void ButtonBarAbort(CMethodGUIBase.eButtonStatus status) { }
        public void SetVisibleDialogElems(CMethodGUIBase.eVisibleElems elems) { }
        public void PresentChoices(string choices) { }
        /// <summary>
        /// 0 is the value meaning no choice, since real choices start at 1.
        /// </summary>
        public int GetSelectedChoice() { return 0; }
        public void EditVar(string name) { }
        public void EditValue<T>(T value) { }
        /// <summary>
        /// Hands back the value it was given, so an edit leaves the variable unchanged.
        /// </summary>
        public T GetEditedValue<T>(T value) { return value; }
        /// <summary>
        /// Reports button 1, so every dialog continues as if the user had confirmed it.
        /// </summary>
        public bool WaitDialogButton1() { return true; }
        public void Terminate() { }
    }
}
