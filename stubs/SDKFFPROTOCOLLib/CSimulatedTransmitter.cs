// Stand-in for the device: a simulated temperature transmitter on the fieldbus channel. It
// holds an object dictionary addressed by index and subindex, stores what is written and
// returns what is stored, lets MODE_BLK.ACTUAL follow a written TARGET and refuses writes to
// read-only objects. Its factory state is in CSimulatedTransmitter.OD.cs.
using System;
using System.Collections.Generic;

namespace SDKFFPROTOCOLLib
{
    public partial class CSimulatedTransmitter : ISDKFFChannel
    {
        /// <summary>FMS error class of an access to an object.</summary>
        public const uint ErrorClassAccess = 8;
        public const uint ErrorClassCommunication = 6;
        // Codes as the driver's response-code texts number them.
        public const uint ErrorCodeCommError = 11;
        public const uint ErrorCodeObjectUndefined = 30;
        public const uint ErrorCodeDataNeverWritable = 41;

        private class CObject
        {
            internal byte[] value;
            internal char access;
        }

        private readonly Dictionary<(uint, uint), CObject> m_Objects = new Dictionary<(uint, uint), CObject>();

        /// <summary>While false the transmitter does not answer: every service ends in a
        /// communication error.</summary>
        public bool Connected { get; set; } = true;

        public CSimulatedTransmitter()
        {
            foreach (string line in FactoryObjects)
            {
                string[] f = line.Split(' ');
                m_Objects[(uint.Parse(f[0]), uint.Parse(f[1]))] = new CObject { access = f[2][0], value = Convert.FromHexString(f[3]) };
            }
        }

        /// <summary>
        /// What the transmitter holds at index and subindex. Setting it changes the transmitter's
        /// own state, as a measurement or a diagnosis would.
        /// </summary>
        public byte[] this[uint index, uint subIndex]
        {
            get { lock (m_Objects) return (byte[])m_Objects[(index, subIndex)].value.Clone(); }
            set { lock (m_Objects) m_Objects[(index, subIndex)].value = (byte[])value.Clone(); }
        }

        public void Write(ISDKFFFmsWriteIndexRequest request)
        {
            CSDKFFFmsServiceError answer = (CSDKFFFmsServiceError)request;
            uint subIndex = request is ISDKFFFmsWriteSubIndexRequest sub ? sub.SubIndex : 0;
            lock (m_Objects)
            {
                CObject obj = Find(answer, request.Index, subIndex);
                if (obj == null)
                    return;
                byte[] data = (byte[])request.RequestDataByteArray;
                if (obj.access == 'r' || data.Length != obj.value.Length)
                {
                    Answer(answer, ErrorClassAccess, ErrorCodeDataNeverWritable);
                    return;
                }
                obj.value = (byte[])data.Clone();
                // The block goes to the mode it is asked for.
                if (obj.access == 't')
                    m_Objects[(request.Index, subIndex + 1)].value = (byte[])data.Clone();
                Answer(answer, 0, 0);
            }
        }

        public void Read(CSDKFFFmsReadSubIndexRequest request)
        {
            lock (m_Objects)
            {
                CObject obj = Find(request, request.Index, request.SubIndex);
                if (obj == null)
                    return;
                request.ReplyData = (byte[])obj.value.Clone();
                Answer(request, 0, 0);
            }
        }

        private CObject Find(CSDKFFFmsServiceError answer, uint index, uint subIndex)
        {
            if (!Connected)
            {
                Answer(answer, ErrorClassCommunication, ErrorCodeCommError);
                return null;
            }
            if (!m_Objects.TryGetValue((index, subIndex), out CObject obj))
                Answer(answer, ErrorClassAccess, ErrorCodeObjectUndefined);
            return obj;
        }

        private static void Answer(CSDKFFFmsServiceError answer, uint errorClass, uint errorCode)
        {
            answer.ErrorClass = errorClass;
            answer.ErrorCode = errorCode;
        }
    }
}
