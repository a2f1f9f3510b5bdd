/*
 * Checks single parameter access through a frame: where online and offline writes land, how a
 * refused write leaves the online copy, and what observers hear when a value is refreshed from the
 * transmitter.
 */
using System.Collections.Generic;
using Types;
using Xunit;
using static DeviceDriver.Tests.Names;

namespace DeviceDriver.Tests
{
    public class ParameterTests
    {
        [Fact]
        public void An_online_write_reaches_the_transmitter_and_an_offline_one_stays_in_the_dataset()
        {
            Frame frame = new Frame();

            frame.Write(ST1 + "SENSOR_OFFSET", 1.5);
            frame.Write(DT + "DISP_VALUE_1_DESC", "OFFLINE", eOnOfflineIdx.OFFLINE);

            // The double written comes back from the transmitter as a float, while the offline
            // description never left the dataset and the transmitter still holds an empty one.
            Assert.Equal(1.5f, frame.OnDevice(ST1 + "SENSOR_OFFSET"));
            Assert.Equal("OFFLINE", frame.Read(DT + "DISP_VALUE_1_DESC", eOnOfflineIdx.OFFLINE));
            Assert.Equal("", frame.OnDevice(DT + "DISP_VALUE_1_DESC"));
        }

        [Fact]
        public void The_transmitter_refuses_a_read_only_parameter_and_the_online_copy_keeps_its_value()
        {
            Frame frame = new Frame();

            Assert.False(frame.Driver.WriteParameter(RB + "MANUFAC_ID", 1, eOnOfflineIdx.ONLINE));
            // The driver keeps the transmitter's response code 41 for this parameter, and the
            // refused value does not replace the online copy.
            Assert.Equal(41u, frame.Driver.GetResponseCode(RB + "MANUFAC_ID"));
            Assert.Equal(0x452B48, frame.Number(RB + "MANUFAC_ID"));
        }

        [Fact]
        public void A_read_from_the_transmitter_tells_observers_of_the_request_and_of_the_reply()
        {
            Frame frame = new Frame();
            // A second frame on the same transmitter changes the offset, so this frame's online
            // copy is stale until refreshed. The notifications heard on registering are cleared so
            // that only the refresh is checked.
            new Frame(frame.Device).Write(ST1 + "SENSOR_OFFSET", 2.5);
            List<tParamFlags> heard = new List<tParamFlags>();
            frame.Driver.StartObserve(ST1 + "SENSOR_OFFSET", eOnOfflineIdx.ONLINE, (value, attrFlags, paramFlags, attr, idx) => heard.Add(paramFlags));
            heard.Clear();

            Assert.True(frame.Driver.RefreshParameter(ST1 + "SENSOR_OFFSET"));

            Assert.Equal(2.5f, frame.Read(ST1 + "SENSOR_OFFSET"));
            Assert.Contains(heard, f => (f & tParamFlags.epReqRemoteOperation) != 0);
            Assert.True((heard[heard.Count - 1] & tParamFlags.epRecReadReplyResp) != 0);

            frame.Device.Connected = false;
            // Once the transmitter stops answering, the refresh fails and the last notification
            // carries the silent read error flag.
            Assert.False(frame.Driver.RefreshParameter(ST1 + "SENSOR_OFFSET"));
            Assert.True((heard[heard.Count - 1] & tParamFlags.epRecSilentlyReadErrorResp) != 0);
        }
    }
}
