using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DeviceDriver;
using SDKFFPROTOCOLLib;
using Types;
using DeviceDriver.Types;
using Xunit;
using Button = DeviceDriver.DDMethods.CMethodGUIBase.eButtonStatus;
using Visible = DeviceDriver.DDMethods.CMethodGUIBase.eVisibleElems;

namespace DeviceDriver.Tests
{
    /// <summary>
    /// Does the frame's part as the host does: creates the driver on a simulated transmitter,
    /// acknowledges its messages and answers the method dialog from a list of answers (a choice
    /// number, a value to edit, "" to keep it or to press OK, "abort" for the abort button).
    /// </summary>
    internal sealed class Frame
    {
        private const string Gui = "__DDC_ADDONS.0.__DDC__METHODGUI_";

        internal readonly CSimulatedTransmitter Device;
        internal readonly CDeviceDriver Driver;
        internal readonly List<string> Messages = new List<string>();
        internal readonly List<string> Prompts = new List<string>();

        internal Frame(bool connect = true)
            : this(new CSimulatedTransmitter(), connect)
        {
        }

        /// <summary>
        /// A frame on a transmitter another frame has used before.
        /// </summary>
        internal Frame(CSimulatedTransmitter device, bool connect = true)
        {
            Device = device;
            Driver = new CDeviceDriver(Device);
            Driver.SDKModule.Message += (text, acknowledge) =>
            {
                lock (Messages)
                    Messages.Add(text);
                if (acknowledge)
                    Driver.SDKModule.Acknowledged();
            };
            if (connect)
                Assert.True(Driver.Connect());
        }

        internal object Read(string name, eOnOfflineIdx idx = eOnOfflineIdx.ONLINE)
        {
            return Driver.ReadParameter(name, idx);
        }

        internal double Number(string name, eOnOfflineIdx idx = eOnOfflineIdx.ONLINE)
        {
            return Convert.ToDouble(Read(name, idx));
        }

        /// <summary>
        /// What the transmitter holds, read over the channel.
        /// </summary>
        internal object OnDevice(string name)
        {
            Assert.True(Driver.RefreshParameter(name));
            return Read(name);
        }

        /// <summary>
        /// Puts the transmitter in a state of its own, such as a diagnosis.
        /// </summary>
        internal void SetOnDevice(string name, object value)
        {
            tParam_const p = CDeviceInteraction.Param_const.First(row => row.name == name);
            IParamValue encoded = CDeviceInteraction.CreateValue(p);
            CDeviceInteraction.Assign(encoded, value);
            Device[p.index, p.subindex] = encoded.GetValueBytes();
        }

        internal void Write(string name, object value, eOnOfflineIdx idx = eOnOfflineIdx.ONLINE)
        {
            Assert.True(Driver.WriteParameter(name, value, idx));
        }

        private object GuiValue(string name)
        {
            return Driver.ReadParameter(Gui + name, eOnOfflineIdx.ONLINE);
        }

        /// <summary>
        /// Runs the method, answering each dialog with the next answer, and tells how it ended.
        /// </summary>
        internal eMethodExecStatus Run(string method, eOnOfflineIdx idx, params string[] answers)
        {
            eMethodExecStatus? result = null;
            Queue<string> queue = new Queue<string>(answers);
            Driver.StartMethod(method, idx, status => result = status);
            while (result == null)
            {
                Visible visible = (Visible)Convert.ToUInt16(GuiValue("VISIBLEDIALOGELEMENTS"));
                if ((visible & Visible.Button1) == 0 || Convert.ToByte(GuiValue("DIALOGBUTTON1_ENUM")) != (byte)Button.Display)
                {
                    Thread.Sleep(2);
                    continue;
                }
                string prompt = (string)GuiValue("PROMPTMESSAGE");
                Prompts.Add(prompt);
                if (queue.Count == 0)
                {
                    Driver.WriteParameter(Gui + "BUTTONBARABORT_ENUM", (byte)Button.Activated, eOnOfflineIdx.ONLINE);
                    while (result == null)
                        Thread.Sleep(2);
                    Assert.Fail("no answer for: " + prompt + "\nafter: " + string.Join(" | ", Prompts));
                }
                string answer = queue.Dequeue();
                if (answer == "abort")
                {
                    Driver.WriteParameter(Gui + "BUTTONBARABORT_ENUM", (byte)Button.Activated, eOnOfflineIdx.ONLINE);
                    while (Convert.ToByte(GuiValue("BUTTONBARABORT_ENUM")) == (byte)Button.Activated)
                        Thread.Sleep(2);
                    continue;
                }
                if ((visible & Visible.Choices) != 0)
                    Driver.WriteParameter(Gui + "CHOICESRESULT", answer, eOnOfflineIdx.ONLINE);
                else if ((visible & Visible.Edit) != 0 && answer != "")
                    Driver.WriteParameter((string)GuiValue("EDITFIELD_VARNAME"), answer, (eOnOfflineIdx)Convert.ToByte(GuiValue("METHOD_ACCESSMODE_ENUM")));
                Driver.WriteParameter(Gui + "DIALOGBUTTON1_ENUM", (byte)Button.Activated, eOnOfflineIdx.ONLINE);
            }
            Assert.Empty(queue);
            return result.Value;
        }
    }
}
