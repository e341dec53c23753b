// Stand-in for the converter maker's VxCAN_DotNET library and the bench it drives, so the demo
// builds and runs without the hardware. Only the calls Form1 makes are here. The bench is fixed:
// the PC has COM1 and COM3; the serial-to-CAN converter sits on COM3 at 115200 bit/s with module
// ID 8 and two CAN ports, one open at a time, both on one bus; on it is CANopen node 1 with 8
// digital outputs, each wired back to the digital input of the same number. Every call returns 0
// on success, non-zero on failure.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace VxCAN_DotNET
{
    public static class VxCAN_DotNET
    {
        const String Version = "VxCAN_DotNET stand-in 1.0 (no hardware)";
        const String ConverterName = "Serial-to-CAN converter stand-in";
        const UInt32 ConverterModel = 1;
        const Byte ConverterCOMPort = 3;
        const UInt32 ConverterBaudRate = 115200;
        const UInt32 ConverterModuleID = 8;
        const int ConverterCANPorts = 2;
        const UInt32 NodeId = 1;

        class Frame
        {
            public UInt32 ID;
            public Byte[] Data;
            public Double TimeStamp;
        }

        static readonly Stopwatch Clock = Stopwatch.StartNew();
        static readonly List<UInt32[]> Probes = new List<UInt32[]>(); // COM port, baud rate, module ID
        static int ProbesDone;
        static readonly List<UInt32[]> Found = new List<UInt32[]>();  // one entry per CAN port found
        static int OpenPort = -1;
        static Double OpenedAt;
        static readonly Queue<Frame> RxBuffer = new Queue<Frame>();

        // The CANopen node's state.
        static bool Operational;
        static UInt32 ReportTimer;   // ms, 0 = no input reports
        static Double LastReport;    // ms on Clock
        static Byte Outputs;

        static Double Now { get { return Clock.Elapsed.TotalMilliseconds; } }

        public static UInt32 VxCAN_DLL_Ver(Char[] buffer)
        {
            Version.CopyTo(0, buffer, 0, Math.Min(Version.Length, buffer.Length));
            return 0;
        }

        public static UInt32 VxCAN_GetCurrentCOMPorts(ref Byte count, Byte[] list)
        {
            list[0] = 1;
            list[1] = 3;
            count = 2;
            return 0;
        }

        public static UInt32 VxCAN_SearchCANModuleExAll(Byte comNums, Byte[] comList, Byte baudRateNums, UInt32[] baudRateList,
                                                        Byte idNums, UInt32[] idList, Byte txDelayNums, UInt32[] txDelayList,
                                                        Byte priorityNums, UInt32[] priorityList, Byte responseNums, UInt32[] responseList)
        {
            Probes.Clear();
            Found.Clear();
            ProbesDone = 0;
            for (int c = 0; c < comNums; c++)
                for (int b = 0; b < baudRateNums; b++)
                    for (int m = 0; m < idNums; m++)
                        Probes.Add(new UInt32[] { comList[c], baudRateList[b], idList[m] });
            return 0;
        }

        public static UInt32 VxCAN_IsSearchCANModuleOK(ref Byte progress)
        {
            if (ProbesDone < Probes.Count)
            {
                UInt32[] probe = Probes[ProbesDone++];
                if (probe[0] == ConverterCOMPort && probe[1] == ConverterBaudRate && probe[2] == ConverterModuleID)
                    Found.Add(probe);
            }
            progress = (Byte)(Probes.Count == 0 ? 100 : ProbesDone * 100 / Probes.Count);
            return 0;
        }

        public static UInt32 VxCAN_TotalCANPort(out Byte total, UInt32[] nameIds, UInt32[] moduleIds, UInt32[] comBaudRates,
                                                String[] names, String[] versions, Byte[] localPortIds)
        {
            total = (Byte)(Found.Count * ConverterCANPorts);
            for (int i = 0; i < total; i++)
            {
                nameIds[i] = ConverterModel;
                moduleIds[i] = Found[i / ConverterCANPorts][2];
                comBaudRates[i] = Found[i / ConverterCANPorts][1];
                names[i] = ConverterName;
                versions[i] = Version;
                localPortIds[i] = (Byte)(i % ConverterCANPorts);
            }
            return 0;
        }

        public static UInt32 VxCAN_OpenCAN(Byte port, UInt32 bitRate)
        {
            if (port >= Found.Count * ConverterCANPorts)
                return 1;
            OpenPort = port;
            OpenedAt = Now;
            // Reports that fell due while the port was closed were never received: drop them.
            Poll();
            RxBuffer.Clear();
            return 0;
        }

        public static UInt32 VxCAN_CloseCAN(Byte port)
        {
            if (!Ready(port))
                return 1;
            OpenPort = -1;
            return 0;
        }

        public static UInt32 VxCAN_ResetCAN(Byte port)
        {
            return VxCAN_ClearRxBuffer(port);
        }

        public static UInt32 VxCAN_ClearRxBuffer(Byte port)
        {
            if (!Ready(port))
                return 1;
            RxBuffer.Clear();
            return 0;
        }

        // Frames go onto the bus as they are sent, so no transmit buffer ever holds any.
        public static UInt32 VxCAN_ClearTxBuffer(Byte port)
        {
            return Ready(port) ? 0u : 1u;
        }

        public static UInt32 VxCAN_CANStatus(Byte port, out UInt32 moduleStatus, out UInt32 canStatus)
        {
            bool open = Ready(port);
            moduleStatus = open ? 1u : 0u;
            // Bit 0: a received frame waits; bits 2 and 3: transmit buffer free, last transmission complete.
            canStatus = (RxBuffer.Count > 0 ? 0x01u : 0u) | (open ? 0x0Cu : 0u);
            return 0;
        }

        public static UInt32 VxCAN_Send(Byte port, UInt32 id, Byte mode, Byte rtr, Byte len, Byte[] data)
        {
            if (!Ready(port))
                return 1;
            if (id == 0x000 && data[0] == 0x01 && (data[1] == NodeId || data[1] == 0))
            {
                // NMT start: the node goes to operational and its report timer starts counting.
                if (!Operational)
                    LastReport = Now;
                Operational = true;
            }
            else if (id == 0x600 + NodeId && (data[0] == 0x2B || data[0] == 0x2F))
            {
                // SDO expedited write, answered on 0x580 + node id.
                UInt32 index = (UInt32)(data[1] | data[2] << 8);
                if (index == 0x1800 && data[3] == 5)
                {
                    ReportTimer = (UInt32)(data[4] | data[5] << 8);
                    LastReport = Now;
                }
                if (index == 0x6200 && data[3] == 1)
                    Outputs = data[4];
                Queue(0x580 + NodeId, new Byte[] { 0x60, data[1], data[2], data[3], 0, 0, 0, 0 }, Now);
            }
            return 0;
        }

        public static UInt32 VxCAN_RxMsgCount(Byte port, out UInt16 count)
        {
            count = 0;
            if (!Ready(port))
                return 1;
            count = (UInt16)RxBuffer.Count;
            return 0;
        }

        public static UInt32 VxCAN_Receive(Byte port, out UInt32 id, out Byte mode, out Byte rtr, out Byte len, Byte[] data, out Double timeStamp)
        {
            id = 0; mode = 0; rtr = 0; len = 0; timeStamp = 0;
            if (port != OpenPort || RxBuffer.Count == 0)
                return 1;
            Frame frame = RxBuffer.Dequeue();
            id = frame.ID;
            len = (Byte)frame.Data.Length;
            frame.Data.CopyTo(data, 0);
            timeStamp = frame.TimeStamp;
            return 0;
        }

        // True when the port is open, after the node has sent every input report that fell due.
        static bool Ready(Byte port)
        {
            if (port != OpenPort)
                return false;
            Poll();
            return true;
        }

        // The node reports its inputs, wired to its outputs, once each report-timer period.
        static void Poll()
        {
            while (Operational && ReportTimer != 0 && Now - LastReport >= ReportTimer)
            {
                LastReport += ReportTimer;
                Queue(0x180 + NodeId, new Byte[] { Outputs }, LastReport);
            }
        }

        static void Queue(UInt32 id, Byte[] data, Double at)
        {
            RxBuffer.Enqueue(new Frame { ID = id, Data = data, TimeStamp = at - OpenedAt });
        }
    }
}
