/*
 * A console front end for the driver on a simulated transmitter: it reads commands line by line,
 * hands each one to CDeviceDriver and prints the queued SDK messages after it. The SDK module's
 * Message event puts each message into a queue that ShowMessages empties on the main thread, and
 * it acknowledges the messages that need it once the user presses Enter. Run starts a DD method,
 * then polls the method dialog's parameters (visible elements, prompt, button states) until the
 * completion callback sets a result. It writes the user's answers back into those same parameters.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Threading;
using DeviceDriver;
using SDKFFPROTOCOLLib;
using Types;

namespace Host
{
    /// <summary>
    /// The frame's part, no more: loads the driver on the simulated transmitter, lets the user
    /// read and write parameters and run DD methods, and answers the method dialog from standard
    /// input.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Prefix of the method-dialog parameters; GuiValue and Run add a field name to it, as in
        /// Gui + "PROMPTMESSAGE".
        /// </summary>
        private const string Gui = "__DDC_ADDONS.0.__DDC__METHODGUI_";
        /// <summary>
        /// Written to a dialog button's enum to press it; Run also reads this value to tell that a
        /// press has not been taken yet.
        /// </summary>
        private const byte Activated = 2;
        /// <summary>
        /// Bits of VISIBLEDIALOGELEMENTS that Run tests: the choice list, the edit field and the
        /// first dialog button.
        /// </summary>
        private const ushort Choices = 0x1, Edit = 0x8, Button1 = 0x10;

        private static CDeviceDriver s_Driver;
        /// <summary>
        /// Filled by the SDK module's Message event and emptied only by ShowMessages.
        /// </summary>
        private static readonly BlockingCollection<(string text, bool acknowledge)> s_Messages = new BlockingCollection<(string, bool)>();

        public static void Main()
        {
            s_Driver = new CDeviceDriver(new CSimulatedTransmitter());
            // Subscribed before Connect, so messages raised by the ident check and the upload are
            // queued and then shown by the ShowMessages below.
            s_Driver.SDKModule.Message += (text, acknowledge) => s_Messages.Add((text, acknowledge));
            Console.WriteLine("Temperature transmitter on a simulated fieldbus. Type help for the commands.");
            Console.WriteLine(s_Driver.Connect() ? "Connected and uploaded." : "The device was not identified.");
            ShowMessages();
            string line;
            // Prompt returns true only so the prompt can be printed inside the loop condition; the
            // loop ends at end of input or when Command returns false.
            while (Prompt("> ") && (line = Console.ReadLine()) != null)
            {
                // At most three words: the third one keeps the rest of the line, so "write NAME a
                // b" gives the value "a b".
                string[] w = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0)
                    continue;
                // An exception from a command, such as a missing argument indexing past w or an
                // unknown name failing the table lookup, is printed and the loop goes on.
                try
                {
                    if (!Command(w))
                        break;
                }
                catch (Exception e)
                {
                    Console.WriteLine("error: " + e.Message);
                }
                ShowMessages();
            }
        }

        private static bool Prompt(string text)
        {
            Console.Write(text);
            return true;
        }

        /// <summary>
        /// Only the word "off" at position i selects the offline copy; any other word, or none,
        /// selects the online copy.
        /// </summary>
        private static eOnOfflineIdx Copy(string[] w, int i)
        {
            return w.Length > i && w[i] == "off" ? eOnOfflineIdx.OFFLINE : eOnOfflineIdx.ONLINE;
        }

        /// <summary>
        /// Returns false only for quit, which ends Main's loop.
        /// </summary>
        private static bool Command(string[] w)
        {
            switch (w[0])
            {
                case "help":
                    Console.WriteLine("connect | upload | download\n"
                        + "params [text]          parameter names containing text\n"
                        + "methods [text]         DD method names containing text\n"
                        + "read NAME [off]        value, unit and handling (online or offline copy)\n"
                        + "refresh NAME           read NAME from the device\n"
                        + "write NAME VALUE       write online; writeoff NAME VALUE edits the offline copy\n"
                        + "enum NAME [off]        the enumeration of NAME\n"
                        + "run METHOD [off]       run a DD method; answer its dialog with a choice number,\n"
                        + "                       a value (empty keeps it), ok, or abort\n"
                        + "quit");
                    break;
                case "connect": Console.WriteLine(s_Driver.Connect() ? "connected" : "not identified"); break;
                case "upload": Console.WriteLine(s_Driver.Upload() ? "uploaded" : "upload failed"); break;
                case "download": Console.WriteLine(s_Driver.Download() ? "downloaded" : "download failed"); break;
                case "params":
                    // The search text is uppercased before the substring test, so "temp" matches
                    // names that contain "TEMP"; with no text, every name is listed.
                    foreach (string name in s_Driver.ParameterNames.Where(n => w.Length < 2 || n.Contains(w[1].ToUpperInvariant())))
                        Console.WriteLine(name);
                    break;
                case "methods":
                    foreach (string name in s_Driver.MethodNames.Where(n => w.Length < 2 || n.Contains(w[1].ToUpperInvariant())))
                        Console.WriteLine(name);
                    break;
                case "read":
                    eOnOfflineIdx copy = Copy(w, 2);
                    // The handling is cast to int? so it prints as a number, and as nothing when
                    // the parameter has no handling.
                    Console.WriteLine("{0} {1}  handling {2}", Show(s_Driver.ReadParameter(w[1], copy)), s_Driver.GetUnit(w[1], copy), (int?)s_Driver.GetHandling(w[1], copy));
                    break;
                case "refresh":
                    // The value is printed only when the device answered the read.
                    Console.WriteLine(s_Driver.RefreshParameter(w[1]) ? Show(s_Driver.ReadParameter(w[1], eOnOfflineIdx.ONLINE)) : "read failed");
                    break;
                case "write":
                case "writeoff":
                    eOnOfflineIdx target = w[0] == "write" ? eOnOfflineIdx.ONLINE : eOnOfflineIdx.OFFLINE;
                    // On a refusal, the device's response code to this parameter's last request is
                    // shown.
                    Console.WriteLine(s_Driver.WriteParameter(w[1], w[2], target) ? "written" : "refused, response code " + s_Driver.GetResponseCode(w[1]));
                    break;
                case "enum":
                    var items = s_Driver.GetEnumeration(w[1], Copy(w, 2));
                    // A null list (no enumeration) prints nothing; i is the item's position, not
                    // its enumeration value.
                    for (int i = 0; items != null && i < items.Count; i++)
                        Console.WriteLine("{0}: {1} {2}{3}", i, items[i].value, items[i].label, items[i].selectable ? "" : " (not selectable)");
                    break;
                case "run":
                    Run(w[1], Copy(w, 2));
                    break;
                case "quit":
                    return false;
                default:
                    Console.WriteLine("unknown command; type help");
                    break;
            }
            return true;
        }

        private static string Show(object value)
        {
            // Invariant culture, so decimals print with a point whatever the system locale.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static void ShowMessages()
        {
            // TryTake does not block, so this ends as soon as the queue is empty.
            while (s_Messages.TryTake(out var message))
            {
                Console.WriteLine(message.text.Trim());
                // The text typed before Enter is ignored; only the acknowledgement is passed back
                // to the SDK module.
                if (message.acknowledge)
                {
                    Prompt("[ok] ");
                    Console.ReadLine();
                    s_Driver.SDKModule.Acknowledged();
                }
            }
        }

        private static object GuiValue(string name)
        {
            return s_Driver.ReadParameter(Gui + name, eOnOfflineIdx.ONLINE);
        }

        /// <summary>
        /// Runs the method and answers its dialog until it ends.
        /// </summary>
        private static void Run(string method, eOnOfflineIdx copy)
        {
            // Stays null while the method runs; the callback sets it when the method ends, and the
            // loop below polls it.
            eMethodExecStatus? result = null;
            s_Driver.StartMethod(method, copy, status => result = status);
            string shown = null;
            while (result == null)
            {
                ShowMessages();
                ushort visible = Convert.ToUInt16(GuiValue("VISIBLEDIALOGELEMENTS"));
                string prompt = ((string)GuiValue("PROMPTMESSAGE")).Trim();
                // With no first button visible, or with the button still pressed from the last
                // answer, the method is busy: only a changed prompt is printed, then the loop
                // polls again after 20 ms.
                if ((visible & Button1) == 0 || Convert.ToByte(GuiValue("DIALOGBUTTON1_ENUM")) == Activated)
                {
                    // Comparing with the last printed prompt keeps a prompt from being printed on
                    // every poll.
                    if (visible != 0 && prompt != shown)
                        Console.WriteLine(shown = prompt);
                    Thread.Sleep(20);
                    continue;
                }
                // Printed again even if it was already shown while waiting, so the question sits
                // right above the answer.
                Console.WriteLine(shown = prompt);
                // Choices are separated by semicolons and numbered from 1, e.g. "A;B" lists "1: A"
                // and "2: B"; the number typed is written as is.
                string[] choices = ((string)GuiValue("CHOICES")).Split(';');
                if ((visible & Choices) != 0)
                    for (int i = 0; i < choices.Length; i++)
                        Console.WriteLine("  {0}: {1}", i + 1, choices[i]);
                string editVar = (string)GuiValue("EDITFIELD_VARNAME");
                // The edit variable belongs to the copy that METHOD_ACCESSMODE_ENUM names; its
                // current value in that copy is shown in brackets.
                eOnOfflineIdx editCopy = (eOnOfflineIdx)Convert.ToByte(GuiValue("METHOD_ACCESSMODE_ENUM"));
                if ((visible & Edit) != 0)
                    Prompt("[" + Show(s_Driver.ReadParameter(editVar, editCopy)) + "] ");
                else
                    Prompt((visible & Choices) != 0 ? "choice: " : "[ok] ");
                string answer = Console.ReadLine();
                // End of input or "abort" presses the abort button instead of the dialog button.
                if (answer == null || answer.Trim() == "abort")
                {
                    s_Driver.WriteParameter(Gui + "BUTTONBARABORT_ENUM", Activated, eOnOfflineIdx.ONLINE);
                    // Waits until the abort press is taken or the method has ended, before the
                    // dialog is polled again.
                    while (result == null && Convert.ToByte(GuiValue("BUTTONBARABORT_ENUM")) == Activated)
                        Thread.Sleep(20);
                }
                else
                {
                    string refused = null;
                    try
                    {
                        // With choices, the answer goes to CHOICESRESULT; with an edit field, a
                        // non-empty answer goes to the variable and an empty one keeps it; with
                        // neither, nothing is written. A false return or an exception counts as a
                        // refusal.
                        if ((visible & Choices) != 0 ? !s_Driver.WriteParameter(Gui + "CHOICESRESULT", answer.Trim(), eOnOfflineIdx.ONLINE)
                            : (visible & Edit) != 0 && answer.Trim() != "" && !s_Driver.WriteParameter(editVar, answer.Trim(), editCopy))
                            refused = "the driver refused it";
                    }
                    catch (Exception e)
                    {
                        refused = e.Message;
                    }
                    if (refused != null)
                    {
                        Console.WriteLine("answer not taken ({0}); answer again", refused);
                        // The button is not pressed, so the same dialog is asked again.
                        continue;
                    }
                    // Pressing the first button hands the answer to the method; the next pass sees
                    // it pressed and waits.
                    s_Driver.WriteParameter(Gui + "DIALOGBUTTON1_ENUM", Activated, eOnOfflineIdx.ONLINE);
                }
            }
            // Shows what the method reported at its end before the outcome.
            ShowMessages();
            // Any status other than OK is reported as aborted.
            Console.WriteLine(result == eMethodExecStatus.eMethodExecStatus_OK ? "Method finished." : "Method Aborted.");
        }
    }
}
