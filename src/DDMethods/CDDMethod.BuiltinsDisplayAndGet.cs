/*
 * Implements the DD method builtins that show prompts, pause, let the user edit values, read
 * parameter values and record error-handling options. The prompt builtins first turn the listed
 * item/member pairs into display strings with mapItemXMember2Param and DevParameterGetValue. They
 * put those strings into the prompt with String.Format, then drive the shared context.m_GUI dialog
 * by setting status, icon, prompt, button and visible elements. Each then waits in its own way (a
 * fixed sleep, polling a button parameter, or WaitDialogButton1), hides the dialog elements, and
 * returns an eBIRC code cast to int. A dialog the user leaves without confirming becomes an
 * Exception with message "METHOD_ABORT". The get_* builtins resolve an item/member to a parameter,
 * check the runtime type of its value, and copy it out.
 */
using System;
using System.Linq;
using System.Threading;
using Types;
using DeviceDriver.Types;
namespace DeviceDriver.DDMethods
{
    public partial class CDDMethod
    {
        #region builtins

        /// <summary>
        /// Shows the formatted prompt while the status is waitingTime, then blocks the calling
        /// thread for duration seconds in 100 ms steps before restoring the running status. For
        /// example, duration 3 gives 30 sleeps, about 3 s. A duration of 0 or less skips the wait,
        /// so the prompt is shown and hidden at once. The result is always BLTIN_SUCCESS.
        /// </summary>
        static int delayfor(CDDMethodContext context, int duration, String prompt, uint[] ids , uint[] indices, int id_count)
        {
            // With no items the argument array stays empty, so the prompt must contain no format
            // placeholders; String.Format throws FormatException for "{0}" when no arguments are
            // supplied.
            String[] values = new String[0];
            if (id_count > 0)
            {
                // id_count must not be larger than ids (or indices, when given), or the loop
                // indexes past the array end.
                values = new String[id_count]; // typically 1
                for (int i = 0; i < id_count; i++)
                {
                    int memberIdx;
                    // determine type of the item and its value
                    eParamIdx paramId = mapItemXMember2Param(ids[i], indices!=null?indices[i]:0, out memberIdx);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
                    // The cast requires a single-value attribute; any other value type throws
                    // InvalidCastException here.
                    values[i] = ((IAttrValueSingleValueBase)value).GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingTime);
            // An empty prompt shows nothing, so the dialog only carries the waitingTime status
            // during the pause.
            if (prompt != "")
            {
                context.m_GUI.Prompt(String.Format(prompt, values));
                context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt);
            }

            // The iteration count is duration*10, and each sleep is 100 ms, so the resolution is
            // 0.1 s of whole-second durations.
            for (int i = 0; i < duration*10; i++)
            {
                Thread.Sleep(100); 
            }
                           
            // The prompt is hidden before the status returns to running, whether or not it was
            // shown.
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);

            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Only records the exit action in the shared context; nothing here acts on it.
        /// </summary>
        static void discard_on_exit(CDDMethodContext context)
        {
            context.m_MethodExitActionKind = eMethodExitActionKind.DiscardOnExit;
        }

        /// <summary>
        /// Maps a builtin error number to fixed text and shows it through SDKModule.Acknowledge.
        /// The known numbers are 0 and 1801 through 1817. An unknown number such as 42 still shows
        /// a message ("unknown ErrorCode:42"), but the method then returns BLTIN_DDS_ERROR instead
        /// of BLTIN_SUCCESS.
        /// </summary>
        static int display_builtin_error(CDDMethodContext context, int error)
        {
            //BLTIN return code to be returned
            eBIRC rv = eBIRC.BLTIN_SUCCESS;
            String errorText;
            switch (error)
            {
                case 0: errorText = "Success"; break;
                case 1801: errorText = "Out of memory."; break;
                case 1802: errorText = "Cannot find variable."; break;
                case 1803: errorText = "Specified Item or Member ID does not exist."; break;
                case 1804: errorText = "No value to send to device."; break;
                case 1805: errorText = "Wrong variable type for builtin."; break;
                case 1806: errorText = "Item type does not have response codes."; break;
                case 1807: errorText = "Invalid method ID."; break;
                case 1808: errorText = "Supplied buffer for starting string is too small."; break;
                case 1809: errorText = "Cannot read the specified variable."; break;
                case 1810: errorText = "Bad prompt string."; break;
                case 1811: errorText = "No valid string for current language."; break;
                case 1812: errorText = "A DDS error has occurred."; break;
                case 1813: errorText = "Response code received from the device caused builtin to fail."; break;
                case 1814: errorText = "Communication error caused builtin to fail."; break;
                case 1815: errorText = "Builtin function not yet implemented."; break;
                case 1816: errorText = "Wrong item type for builtin."; break;
                case 1817: errorText = "A variable with a DD Class of LOCAL has not been initialized before being used."; break;
                default: errorText = "unknown ErrorCode:" + error; rv = eBIRC.BLTIN_DDS_ERROR; break;
            }
            // The acknowledgement is shown for every code, including 0, which displays "Success".
            context.m_AttributeComputation.SDKModule.Acknowledge(errorText);
            return (int)rv;
        }

        /// <summary>
        /// Shows the text of a communication error in an acknowledgement dialog. An error of 0
        /// shows nothing and returns BLTIN_SUCCESS.
        /// </summary>
        static int display_comm_error(CDDMethodContext context, uint error)
        {
            //BLTIN return code to be returned
            eBIRC rv = eBIRC.BLTIN_SUCCESS;

            if (error != 0)
            {
                // The text is fetched into a 255-entry sbyte buffer; get_comm_error_string reports
                // BLTIN_BUFFER_TOO_SMALL if it does not fit.
                int MaxLen = 255;
                sbyte[] _string;

                _string = new sbyte[MaxLen];

                // If the lookup fails (BLTIN_BAD_ID or BLTIN_BUFFER_TOO_SMALL), that code is
                // returned and no dialog is shown.
                rv = (eBIRC)get_comm_error_string(context, error, _string, MaxLen);

                // Uses the sbyte[] overload of get_acknowledgement with null arrays and count 0,
                // so no values are substituted into the text. A user abort propagates as the
                // METHOD_ABORT exception.
                if (rv == eBIRC.BLTIN_SUCCESS)
                    rv = (eBIRC)get_acknowledgement(context, _string, null, null, 0);
            }

            return (int)rv;
        }
        
        /// <summary>
        /// Shows an information prompt with button 1. Unlike get_acknowledgement, it waits by
        /// polling the button's parameter through TriggerObserve every 100 ms. The item values are
        /// read and formatted once, before the dialog opens. The loop only exits when the button
        /// reports Activated; there is no timeout or abort path here.
        /// </summary>
        static int display_dynamics(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count)
        {
            //building arguments to replace format item with item's value
            String[] values = new String[0];
            if (id_count > 0)
            {
                values = new String[id_count]; // typically 1
                for (int i = 0; i < id_count; i++)
                {
                    int memberIdx;
                    // determine type of the item and its value
                    eParamIdx paramId = mapItemXMember2Param(ids[i], indices!=null?indices[i]:0, out memberIdx);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
                    values[i] = ((IAttrValueSingleValueBase)value).GetValueString();
                }
            }

            // has to wait for a button
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            // The icon, prompt and button state are set before the elements are made visible, so
            // the dialog appears already filled in.
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Information);
            context.m_GUI.Prompt(String.Format(prompt, values));
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);

            for (; ; )
            {
                tAttributeFlags pAttributeFlags;
                tParamFlags pParamFlags;
                // Reads the value attribute of the dialog button parameter as online data; the
                // returned flags tell whether a value was delivered.
                var rvObject = context.m_AttributeComputation.TriggerObserve
                    (CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr,
                        eOnOfflineIdx.OnlineData, 
                        out pAttributeFlags, 
                        out pParamFlags);
                // rvObject is only interpreted when the value-available flag is set; otherwise the
                // loop simply polls again.
                if ((pAttributeFlags & tAttributeFlags._DDS_AF_PARAM_VALUE_AVAILABLE) != 0)
                {
                    // The button value arrives as an enum attribute whose underlying value is read
                    // as an unsigned 1-byte integer, then cast to eButtonStatus.
                    CMethodGUIBase.eButtonStatus eButtonStatusValue = (CMethodGUIBase.eButtonStatus)((IAttrValueUnsignedInteger1)(IAttrValueEnum1)rvObject).GetValue();
                    if (eButtonStatusValue == CMethodGUIBase.eButtonStatus.Activated)
                    {
                        break;
                    }
                }
                // This pause sets the polling interval. Removing it would turn the wait into a
                // busy loop on the calling thread.
                Thread.Sleep(100);
            }
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);

            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Same as delayfor with a duration of 0: the formatted prompt is shown and hidden right
        /// away, with no pause. The status goes to waitingTime and back to running.
        /// </summary>
        static int display_message(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count)
        {
            return delayfor(context, 0, prompt, ids, indices, id_count);
        }

        /// <summary>
        /// Looks up the text for the response code in the context and shows it as an
        /// acknowledgement. Empty id arrays are passed, so no values are substituted into the text.
        /// The result is BLTIN_SUCCESS unless the acknowledgement throws METHOD_ABORT.
        /// </summary>
        static int display_response_code(CDDMethodContext context, uint id, uint member_id, uint code)
        {
            string sResponseCode = context.GetResponseCodeText(code);
            uint[] ids = new uint[0];

            get_acknowledgement(context, sResponseCode, ids, ids, ids.Length);
            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Lets the user edit a device parameter in the dialog. The steps are: build the prompt
        /// values; read the target parameter's value and name; pass its current bytes to
        /// AppendToBackup; mark it with _DDS_PF_EDIT_IN_PROGRESS; then wait for button 1. The
        /// finally block always clears the UI and the flag. On confirmation it then waits until the
        /// parameter framework no longer reports the flag.
        /// </summary>
        static int edit_device_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, uint param_id, uint param_member_id)
        {
            String[] values = new String[0];
            if (id_count > 0)
            {
                values = new String[id_count]; // typically 1
                for (int i = 0; i < id_count; i++)
                {
                    // Each display item goes through read_value before its value is fetched for
                    // the prompt; this is the only prompt builtin here that does so.
                    read_value(context, ids[i], (uint)(indices != null ? indices[i] : 0));
                    int memberIdx;
                    eParamIdx paramId = mapItemXMember2Param(ids[i], indices!=null?indices[i]:0, out memberIdx);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
                    values[i] = ((IAttrValueSingleValueBase)value).GetValueString();
                }
            }

            int paramMemberIdx;
            // param_id/param_member_id name the parameter being edited; they are separate from the
            // ids shown in the prompt text.
            eParamIdx param_paramId = mapItemXMember2Param(param_id, param_member_id, out paramMemberIdx);
            IParamValue param_value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(param_paramId, context.m_OnOffl);
            String param_name = context.m_AttributeComputation.DeviceInteraction.DevParameterGetName(param_paramId); 

            // The pre-edit bytes are handed to AppendToBackup before the edit flag is set, so they
            // hold the value as it was before the dialog opened.
            AppendToBackup(context, param_id, param_member_id, param_value.GetValueBytes());

            // This flag stays set for the whole dialog and is cleared only in the finally block
            // below.
            context.m_AttributeComputation.DeviceInteraction.DevParameterSetFlags(param_paramId, tParamFlags._DDS_PF_EDIT_IN_PROGRESS);

            // has to wait for a button
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            // The edit field is bound by parameter name; the finally block resets it to an empty
            // name.
            context.m_GUI.EditVar(param_name);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, values));
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            // abort starts as true, so if WaitDialogButton1 throws, the finally block still runs
            // with abort set and skips the confirmation wait.
            bool abort = true;
            try
            {
                // WaitDialogButton1 returns false when the dialog is left without confirming,
                // which is treated as an abort.
                abort = !context.m_GUI.WaitDialogButton1();
            }
            finally 
            {
                //after dialog is left ... clean up UI
                context.m_GUI.EditVar("");
                context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

                //mark parameter as editing finished in DD's parameter framework
                context.m_AttributeComputation.DeviceInteraction.DevParameterDelFlags(param_paramId, tParamFlags._DDS_PF_EDIT_IN_PROGRESS);
                //wait until DD parameter framework confirmed end of editing ... then continue
                for (tParamFlags flags = tParamFlags._DDS_PF_EDIT_IN_PROGRESS; !abort && (flags & tParamFlags._DDS_PF_EDIT_IN_PROGRESS) != 0; flags = context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(param_paramId))
                    if ((flags & tParamFlags._DDS_PF_EDIT_IN_PROGRESS) != 0)
                        Thread.Sleep(10);
            }

            // The abort exception is raised only after the finally cleanup, so the UI and the flag
            // are already reset when it propagates.
            if(abort)
                throw new Exception("METHOD_ABORT");
            
            return abort? (int)eBIRC.BLTIN_LOCAL_VAR_READ_ACCESSED_UNINITIALIZED : (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Lets the user edit a float local variable. The current value is put into the edit field,
        /// the method blocks on WaitDialogButton1, and on confirmation the edited value is written
        /// back through ref. The other edit_local_value overloads follow the same sequence for
        /// their own types. On abort, METHOD_ABORT is thrown and localvar keeps its old value.
        /// localvarname is passed in by the caller.
        /// </summary>
        static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref float localvar)
        {
            String[] values = new String[0];
            if (id_count > 0)
            {
                values = new String[id_count]; // typically 1
                for (int i = 0; i < id_count; i++)
                {
                    int memberIdx;
                    eParamIdx paramId = mapItemXMember2Param(ids[i], indices!=null?indices[i]:0, out memberIdx);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
                    values[i] = ((IAttrValueSingleValueBase)value).GetValueString();
                }
            }

            // has to wait for a button
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, values));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            // The initial true is replaced at once by the wait result; only the next line decides
            // abort.
            bool abort = true;

            abort = !context.m_GUI.WaitDialogButton1();

            if (abort)
                throw new Exception("METHOD_ABORT");

            // Passing the current value selects the GetEditedValue overload for this variable's
            // type. The caller's variable changes only after the user confirms.
            localvar = context.m_GUI.GetEditedValue(localvar);

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Double version of the edit sequence: show the current value, wait for button 1, then
        /// write back the edited double on confirmation.
        /// </summary>
        static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref double localvar)
        {
            String[] values = new String[0];
            if (id_count > 0)
            {
                values = new String[id_count]; // typically 1
                for (int i = 0; i < id_count; i++)
                {
                    int memberIdx;
                    eParamIdx paramId = mapItemXMember2Param(ids[i], indices!=null?indices[i]:0, out memberIdx);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
                    values[i] = ((IAttrValueSingleValueBase)value).GetValueString();
                }
            }

            // has to wait for a button
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, values));
            // The double is shown through the matching EditValue overload, so the edit field gets
            // the variable in its own type.
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            bool abort = true;

            abort = !context.m_GUI.WaitDialogButton1();

            if (abort)
                throw new Exception("METHOD_ABORT");

            localvar = context.m_GUI.GetEditedValue(localvar);

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Unsigned 32-bit version of the edit sequence; on abort the variable is left as it was.
        /// </summary>
        static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref uint localvar)
        {
            String[] values = new String[0];
            if (id_count > 0)
            {
                values = new String[id_count]; // typically 1
                for (int i = 0; i < id_count; i++)
                {
                    int memberIdx;
                    eParamIdx paramId = mapItemXMember2Param(ids[i], indices!=null?indices[i]:0, out memberIdx);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
                    values[i] = ((IAttrValueSingleValueBase)value).GetValueString();
                }
            }

            // has to wait for a button
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, values));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            bool abort = true;

            abort = !context.m_GUI.WaitDialogButton1();

            if (abort)
                throw new Exception("METHOD_ABORT");

            // The result is assigned only after the abort check, so a cancelled dialog never
            // changes localvar.
            localvar = context.m_GUI.GetEditedValue(localvar);

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Signed 32-bit version of the edit sequence, identical apart from the type of localvar.
        /// </summary>
        static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref int localvar)
        {
            String[] values = new String[0];
            if (id_count > 0)
            {
                values = new String[id_count]; // typically 1
                for (int i = 0; i < id_count; i++)
                {
                    int memberIdx;
                    eParamIdx paramId = mapItemXMember2Param(ids[i], indices!=null?indices[i]:0, out memberIdx);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
                    values[i] = ((IAttrValueSingleValueBase)value).GetValueString();
                }
            }

            // has to wait for a button
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, values));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            bool abort = true;

            abort = !context.m_GUI.WaitDialogButton1();

            if (abort)
                throw new Exception("METHOD_ABORT");

            localvar = context.m_GUI.GetEditedValue(localvar);

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// 16-bit unsigned version of the edit sequence; the ushort value is both shown and read
        /// back in its own type.
        /// </summary>
        static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref ushort localvar)
        {
            String[] values = new String[0];
            if (id_count > 0)
            {
                values = new String[id_count]; // typically 1
                for (int i = 0; i < id_count; i++)
                {
                    int memberIdx;
                    eParamIdx paramId = mapItemXMember2Param(ids[i], indices!=null?indices[i]:0, out memberIdx);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
                    values[i] = ((IAttrValueSingleValueBase)value).GetValueString();
                }
            }

            // has to wait for a button
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, values));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            bool abort = true;

            abort = !context.m_GUI.WaitDialogButton1();

            if (abort)
                throw new Exception("METHOD_ABORT");

            localvar = context.m_GUI.GetEditedValue(localvar);

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// 16-bit signed version of the edit sequence, identical apart from the type of localvar.
        /// </summary>
        static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref short localvar)
        {
            String[] values = new String[0];
            if (id_count > 0)
            {
                values = new String[id_count]; // typically 1
                for (int i = 0; i < id_count; i++)
                {
                    int memberIdx;
                    eParamIdx paramId = mapItemXMember2Param(ids[i], indices!=null?indices[i]:0, out memberIdx);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
                    values[i] = ((IAttrValueSingleValueBase)value).GetValueString();
                }
            }

            // has to wait for a button
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, values));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            bool abort = true;

            abort = !context.m_GUI.WaitDialogButton1();

            if (abort)
                throw new Exception("METHOD_ABORT");

            localvar = context.m_GUI.GetEditedValue(localvar);

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// String version of the edit sequence; the edited text replaces the caller's string
        /// reference on confirmation.
        /// </summary>
        static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref string localvar)
        {
            String[] values = new String[0];
            if (id_count > 0)
            {
                values = new String[id_count]; // typically 1
                for (int i = 0; i < id_count; i++)
                {
                    int memberIdx;
                    eParamIdx paramId = mapItemXMember2Param(ids[i], indices!=null?indices[i]:0, out memberIdx);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
                    values[i] = ((IAttrValueSingleValueBase)value).GetValueString();
                }
            }

            // has to wait for a button
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, values));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            bool abort = true;

            abort = !context.m_GUI.WaitDialogButton1();

            if (abort)
                throw new Exception("METHOD_ABORT");

            localvar = context.m_GUI.GetEditedValue(localvar);

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Byte-array version of the edit sequence. The bytes are converted to text with
        /// CDeviceDriver.ConvertByteArrayToString for editing, and the edited text is converted
        /// back with ConvertStringToByteArray. On confirmation the caller's reference points to the
        /// converted array; on abort it keeps the original array.
        /// </summary>
        static int edit_local_value(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref byte[] localvar)
        {
            String sLocalVar = CDeviceDriver.ConvertByteArrayToString(localvar);

            String[] values = new String[0];
            if (id_count > 0)
            {
                values = new String[id_count]; // typically 1
                for (int i = 0; i < id_count; i++)
                {
                    int memberIdx;
                    eParamIdx paramId = mapItemXMember2Param(ids[i], indices!=null?indices[i]:0, out memberIdx);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
                    values[i] = ((IAttrValueSingleValueBase)value).GetValueString();
                }
            }

            // Unlike the other overloads, the edit field shows sLocalVar, the converted text,
            // instead of the raw variable.
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, values));
            context.m_GUI.EditValue(sLocalVar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);

            bool abort = true;

            abort = !context.m_GUI.WaitDialogButton1();

            if (abort)
                throw new Exception("METHOD_ABORT");

            // The conversion back happens before the elements are hidden, so any exception it
            // raises leaves the dialog visible.
            localvar = CDeviceDriver.ConvertStringToByteArray(context.m_GUI.GetEditedValue(sLocalVar));
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Sets the option to true in the shared context; nothing in these builtins resets it.
        /// </summary>
        static void fail_on_all_comm_errors(CDDMethodContext context)
        {
            context.m_FailOnAllCommErrors = true;
        }

        /// <summary>
        /// Sets the response-code option to true in the shared context; as with the comm-error
        /// option, it is never cleared here.
        /// </summary>
        static void fail_on_all_response_codes(CDDMethodContext context)
        {
            context.m_FailOnAllResponseCodes = true;
        }

        /// <summary>
        /// Stores a single error code, replacing any earlier one; it does not add to a list. Always
        /// returns 0.
        /// </summary>
        static int fail_on_comm_error(CDDMethodContext context, uint error)
        {
            context.m_FailOnCommErrors = error;
            return 0;
        }

        /// <summary>
        /// Stores a single response code, overwriting the previous one. Always returns 0.
        /// </summary>
        static int fail_on_response_code(CDDMethodContext context, uint code)
        {
            context.m_FailOnResponseCode = code;
            return 0;
        }

        /// <summary>
        /// Shows the formatted prompt with an information icon and button 1, and blocks in
        /// WaitDialogButton1. If the user leaves without confirming, it throws METHOD_ABORT while
        /// the dialog elements are still visible. Otherwise it hides the elements and sets the
        /// status back to running. display_comm_error and display_response_code both show their
        /// text through this method.
        /// </summary>
        static int get_acknowledgement(CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count)
        {
            String[] values = new String[0];
            if (id_count > 0)
            {
                values = new String[id_count]; // typically 1
                for (int i = 0; i < id_count; i++)
                {
                    int memberIdx;
                    // determine type of the item and its value
                    eParamIdx paramId = mapItemXMember2Param(ids[i], indices!=null? indices[i]:0, out memberIdx);
                    IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
                    values[i] = ((IAttrValueSingleValueBase)value).GetValueString();
                }
            }

            // has to wait for a button
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Information);
            context.m_GUI.Prompt(String.Format(prompt, values));
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);

            bool abort = true;

            abort = !context.m_GUI.WaitDialogButton1();

            if (abort)
                throw new Exception("METHOD_ABORT");

            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);

            return (int)eBIRC.BLTIN_SUCCESS;
        }

        /// <summary>
        /// Converts the sbyte buffer to a string with __ddc__ToString and then runs the string
        /// version unchanged.
        /// </summary>
        static int get_acknowledgement(CDDMethodContext context, sbyte[] prompt, uint[] ids, uint[] indices, int id_count)
        {
            return get_acknowledgement(context, __ddc__ToString((object)prompt), ids, indices, id_count);
        }

        /// <summary>
        /// Returns the last communication error stored in the context; these builtins only read it.
        /// </summary>
        static uint get_comm_error(CDDMethodContext context)
        {
            return context.m_LastCommErrorOfBuiltinMethod;
        }

        /// <summary>
        /// Copies the text for a communication error code into a caller-provided sbyte buffer. If
        /// mapErrorCode2Text yields an empty text, the result is BLTIN_BAD_ID, but the copy is
        /// still attempted. A failed copy then overrides that code with BLTIN_BUFFER_TOO_SMALL, so
        /// a too-small buffer wins when both happen.
        /// </summary>
        static int get_comm_error_string(CDDMethodContext context, uint error, sbyte[] _string, int maxlen)
        {
            //BLTIN return code to be returned
            eBIRC rv = eBIRC.BLTIN_SUCCESS;

            String errorText = mapErrorCode2Text(error);

            if (errorText == "")
                rv = eBIRC.BLTIN_BAD_ID;

            if (!__ddc__ToCharArray(errorText, _string, maxlen))
                rv = eBIRC.BLTIN_BUFFER_TOO_SMALL;

            return (int)rv;
        }

        /// <summary>
        /// Reads the item and member currently selected in the context and delegates to
        /// get_date_value.
        /// </summary>
        static int get_date(CDDMethodContext context,sbyte[] data,ref int size)
        {
            return get_date_value(context, context.m_currItemId, context.m_currMemberId, data, ref size);
        }

        /// <summary>
        /// Copies the raw bytes of a date, date-time, duration, time or time-value parameter into
        /// data and sets size to the byte count. The buffer must hold at least 8 entries even when
        /// the value is shorter. For example, a 4-byte value into an 8-entry buffer gives size 4
        /// and leaves entries 4 to 7 untouched, while a 6-entry buffer gives
        /// BLTIN_BUFFER_TOO_SMALL. Any other value type gives BLTIN_BAD_ITEM_TYPE. In both failure
        /// cases data and size are not changed.
        /// </summary>
        static int get_date_value(CDDMethodContext context, uint id, uint member_id,sbyte[] data, ref int size)
        {
            //BLTIN return code to be returned
            eBIRC rv;

            int memberIndex;
            eParamIdx paramId = mapItemXMember2Param(id, member_id, out memberIndex);
            IParamValue value = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);

            if (value is CParamValueDate || value is CParamValueDateTime || value is CParamValueDuration || value is CParamValueTime ||  value is CParamValueTimeValue)
            {
                rv = eBIRC.BLTIN_SUCCESS;
                Byte[] dateArray = value.GetValueBytes();
                // The 8-byte limit checked here is the same bound the buffer-length test below
                // relies on.
                CDeviceDriver.Assert(dateArray.Length <= 8, "Date-Type is too big",log);
                if (data.Length < 8)
                    rv = eBIRC.BLTIN_BUFFER_TOO_SMALL;
                else
                {
                    for (int i = 0; i < dateArray.Length; i++)
                    {
                        // Each byte is reinterpreted as sbyte, so values 128 to 255 become
                        // negative; for example, 200 is stored as -56.
                        data[i] = (sbyte)dateArray[i];
                    }
                    size = dateArray.Length;
                }
            }
            else
                rv = eBIRC.BLTIN_BAD_ITEM_TYPE;
                   
            return (int)rv;
        }

        /// <summary>
        /// Always reports an empty error string by writing a terminating 0 into the first entry of
        /// a non-null buffer, and always returns 0.
        /// </summary>
        static int get_dds_error(CDDMethodContext context,sbyte[] _string,int maxlen)
        {     
            if(_string!=null)
                _string[0] = (sbyte)0;
            
            return (0);
        }

        /// <summary>
        /// Delegates to get_double_value for the item and member currently selected in the context.
        /// </summary>
        static int get_double(CDDMethodContext context, ref double value)
        {
            return get_double_value(context, context.m_currItemId, context.m_currMemberId,ref value);
        }

        /// <summary>
        /// Accepts only a CAttrValueReal8 value. For any other type it returns BLTIN_BAD_ITEM_TYPE
        /// and still overwrites value with 1, so callers must check the return code rather than the
        /// value.
        /// </summary>
        static int get_double_value(CDDMethodContext context, uint id,uint member_id,ref double value)
        {
            //BLTIN return code to be returned
            eBIRC rv = eBIRC.BLTIN_SUCCESS;

            int memberIndex;
            eParamIdx paramId = mapItemXMember2Param(id, member_id, out memberIndex);
            IParamValue readValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId,context.m_OnOffl);

            // A Real4 parameter fails this test and yields BLTIN_BAD_ITEM_TYPE; get_float_value is
            // the builtin that accepts that type.
            if (readValue is CAttrValueReal8)
            {
                rv = eBIRC.BLTIN_SUCCESS;
                value = (readValue as CAttrValueReal8).GetValue();
            }
            else
            {
                rv = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = (double)1;
            }

            return (int)rv;
        }

        /// <summary>
        /// Delegates to get_float_value for the item and member currently selected in the context.
        /// </summary>
        static int get_float(CDDMethodContext context, ref float value)
        {
            return get_float_value(context, context.m_currItemId, context.m_currMemberId, ref value);
        }

        /// <summary>
        /// Float version of get_double_value: only CAttrValueReal4 is accepted. Any other type
        /// returns BLTIN_BAD_ITEM_TYPE and sets value to 1.
        /// </summary>
        static int get_float_value(CDDMethodContext context, uint id, uint member_id, ref float value)
        {
            //BLTIN return code to be returned
            eBIRC rv = eBIRC.BLTIN_SUCCESS;

            int memberIndex;
            eParamIdx paramId = mapItemXMember2Param(id, member_id, out memberIndex);
            IParamValue readValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);

            if (readValue is CAttrValueReal4)
            {
                rv = eBIRC.BLTIN_SUCCESS;
                value = (readValue as CAttrValueReal4).GetValue();
            }
            else
            {
                rv = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = (float)1;
            }

            return (int)rv;
        }

        /// <summary>
        /// Delegates to get_unsigned_value for the item and member currently selected in the
        /// context.
        /// </summary>
        static int get_unsigned(CDDMethodContext context, ref uint value)
        {
            return get_unsigned_value(context, context.m_currItemId, context.m_currMemberId, ref value);
        }

        /// <summary>
        /// Accepts the unsigned integer attribute types of 1 to 4 bytes. It fetches the boxed value
        /// with GetValueAnyType and converts it with Convert.ToUInt32. Any other type, signed
        /// integers included, returns BLTIN_BAD_ITEM_TYPE and sets value to 1. The narrower
        /// overloads below all build on this one.
        /// </summary>
        static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref uint value)
        {
            //BLTIN return code to be returned
            eBIRC rv = eBIRC.BLTIN_SUCCESS;

            int memberIndex;
            eParamIdx paramId = mapItemXMember2Param(id, member_id, out memberIndex);
            IParamValue readValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramId, context.m_OnOffl);
            
            if (readValue is CAttrValueUnsignedInteger1 || readValue is CAttrValueUnsignedInteger2 || readValue is CAttrValueUnsignedInteger3 || readValue is CAttrValueUnsignedInteger4 )
            {
                rv = eBIRC.BLTIN_SUCCESS;
                value = Convert.ToUInt32(((IAttrValueSingleValueBase)readValue).GetValueAnyType());
            }
            else
            {
                rv = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = (uint)1;
            }

            return (int)rv;
        }

        /// <summary>
        /// Reinterprets the 32-bit result as int; in an unchecked context values above int.MaxValue
        /// wrap, for example 3000000000 becomes -1294967296. On a type mismatch the value is 1,
        /// copied from the inner call.
        /// </summary>
        static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref int value)
        {
            uint tempValue = 0;
            int rv = get_unsigned_value(context, id, member_id, ref tempValue);
            value = (int)tempValue;
            return rv;
        }

        /// <summary>
        /// Keeps only the low 8 bits and reinterprets them as signed; for example 0x1FF masks to
        /// 0xFF and is stored as -1.
        /// </summary>
        static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref sbyte value)
        {
            uint tempValue = 0;
            int rv = get_unsigned_value(context, id, member_id, ref tempValue);
            value = (sbyte)(tempValue & 0xFF);
            return rv;
        }

        /// <summary>
        /// Keeps only the low 8 bits, so larger values wrap silently; for example 300 is stored as
        /// 44.
        /// </summary>
        static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref byte value)
        {
            uint tempValue = 0;
            int rv = get_unsigned_value(context, id, member_id, ref tempValue);
            value = (byte)(tempValue & 0xFF);
            return rv;
        }

        /// <summary>
        /// Keeps only the low 16 bits; for example 70000 is stored as 4464 (70000 minus 65536). The
        /// return code is passed through unchanged.
        /// </summary>
        static int get_unsigned_value(CDDMethodContext context, uint id, uint member_id, ref ushort value)
        {
            uint tempValue = 0;
            int rv = get_unsigned_value(context, id, member_id, ref tempValue);
            value = (ushort)(tempValue & 0xFFFF);
            return rv;
        }

        #endregion // builtins
    }
}
