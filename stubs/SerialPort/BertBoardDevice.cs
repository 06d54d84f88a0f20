// Stand-in for a bit-sync/BER board on COM4 or COM5 (no real hardware): a Modbus RTU slave, id 1,
// with function 3 (read registers) and 16 (write registers), CRC-16/Modbus; frames for another id,
// of another function or with a bad CRC get no answer. Registers are numbered as the program does
// (wire address + 1) and hold what was written. The ones a board works out answer from that state:
//   57/59   FPGA and CPU versions (765: FEC, LDPC and Reed-Solomon; CPU 13: the DQM type).
//   64      status: bit 0 bit-sync lock (bit sync on in register 1 and a rate in 12-13), bit 4
//           frame-sync lock (frame sync on, bit sync locked, 1-64 bits a word, a words-per-frame
//           count, a sync word of 1-32 bits and a threshold no longer than it).
//   81      BER control as written (0x10 clears the counters and is not kept) plus 0x20 pattern
//           lock / 0x40 loss while the test runs (BERT on in register 1 and 0x01 here): lock needs
//           bit-sync lock, the PN generator on and the BER polynomial (92-94) equal to the PN one.
//   84-85   errors of the last whole test period (length in 82-83 bits; 0 is free run: none).
//   86-91   bits and errors since the last clear, counted at the rate of 12-13 while the test runs
//           locked and not frozen (0x08). Errors come from error injection in register 107: one
//           in 1000 bits while bit 14 is set, and one each time bit 15 is written set.
//   124-135 framer counts: frame-sync locks and unlocks, and a DQM of the last reading
//           (-100 log10 of errors/bits since the reading before, errors counted at least 1) with
//           its maximum, minimum and smoothed value (7 old + 1 new, over 8; the first as read).
//           Writes to 125-127 (Reed-Solomon settings) are held apart from these.
// Setting SELDAVO_BERTS: how many boards answer (COM4, then COM5), default 2.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace SerialStandIn
{
    public class BertBoardDevice : Device
    {
        /// <summary>What was last written to each register (1-based).</summary>
        public readonly ushort[] Held = new ushort[256];
        private readonly List<byte> rx = new List<byte>();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private double lastSeconds, bits, errors, periodBits, periodErrors, dqmBits, dqmErrors;
        private uint periodResult, lockCount, unlockCount, dqm, dqmMax, dqmMin = uint.MaxValue, dqmSmoothed;
        private bool fsLocked;

        /// <summary>The board behind COM4 (1) or COM5 (2), or none past the SELDAVO_BERTS count.</summary>
        public static Device Make(int board)
        {
            return int.Parse(Environment.GetEnvironmentVariable("SELDAVO_BERTS") ?? "2") >= board ? new BertBoardDevice() : null;
        }

        public BertBoardDevice()
        {
            Held[57] = 765;
            Held[59] = 13;
        }

        private uint Long(int reg)
        {
            return Held[reg] | (uint)Held[reg + 1] << 16;
        }

        public bool BitSyncLock { get { return (Held[1] & 0x0001) != 0 && Long(12) > 0; } }

        public bool FrameSyncLock
        {
            get
            {
                return (Held[1] & 0x1000) != 0 && BitSyncLock && Held[100] >= 1 && Held[100] <= 64 && Held[101] >= 1
                    && Held[104] >= 1 && Held[104] <= 32 && Held[105] <= Held[104];
            }
        }

        private bool TestOn { get { return (Held[1] & 0x0100) != 0 && (Held[81] & 0x01) != 0; } }

        public bool PatternLock
        {
            get { return TestOn && BitSyncLock && (Held[1] & 0x0010) != 0 && Enumerable.Range(92, 3).All(r => Held[r] == Held[r + 3]); }
        }

        /// <summary>Brings the counters up to now, at the rate and in the state held since the last call.</summary>
        private void Update()
        {
            double now = clock.Elapsed.TotalSeconds;
            double newBits = BitSyncLock ? Long(12) * (now - lastSeconds) : 0;
            double newErrors = (Held[1] & 0x0010) != 0 && (Held[107] & 0x4000) != 0 ? newBits / 1000 : 0;
            lastSeconds = now;
            if (FrameSyncLock)
            {
                dqmBits += newBits;
                dqmErrors += newErrors;
            }
            if (FrameSyncLock != fsLocked)
            {
                fsLocked = FrameSyncLock;
                if (fsLocked)
                    lockCount++;
                else
                    unlockCount++;
            }
            if (PatternLock && (Held[81] & 0x08) == 0)
                Count(newBits, newErrors);
        }

        private void Count(double newBits, double newErrors)
        {
            bits += newBits;
            errors += newErrors;
            uint length = Long(82);
            double rate = newBits > 0 ? newErrors / newBits : 0;
            if (length > 0 && periodBits + newBits >= length)
            {
                // the last period that ended: the one running, or one wholly within the new bits
                double rest = (periodBits + newBits) % length;
                periodResult = (uint)Math.Round(newBits - rest >= length ? length * rate : periodErrors + (length - periodBits) * rate);
                periodBits = rest;
                periodErrors = rest * rate;
            }
            else
            {
                periodBits += newBits;
                periodErrors += newErrors;
            }
        }

        private ushort Read(int reg)
        {
            switch (reg)
            {
                case 64: return (ushort)((BitSyncLock ? 0x01 : 0) | (FrameSyncLock ? 0x10 : 0));
                case 81: return (ushort)(Held[81] | (TestOn ? (PatternLock ? 0x20 : 0x40) : 0));
                case 84: case 85: return Word(periodResult, reg - 84);
                case 86: case 87: case 88: return (ushort)((ulong)bits >> 16 * (reg - 86));
                case 89: case 90: case 91: return (ushort)((ulong)errors >> 16 * (reg - 89));
            }
            if (reg < 124 || reg > 135)
                return Held[reg];
            if (reg == 128)
            {
                dqm = (uint)Math.Round(-100 * Math.Log10(Math.Max(dqmErrors, 1) / Math.Max(dqmBits, 1)));
                dqmSmoothed = dqmMin == uint.MaxValue ? dqm : (7 * dqmSmoothed + dqm) / 8;
                dqmMax = Math.Max(dqmMax, dqm);
                dqmMin = Math.Min(dqmMin, dqm);
                dqmBits = dqmErrors = 0;
            }
            uint[] counts = { lockCount, unlockCount, dqm, dqmMax, dqmMin == uint.MaxValue ? 0 : dqmMin, dqmSmoothed };
            return Word(counts[(reg - 124) / 2], (reg - 124) % 2);
        }

        private static ushort Word(uint value, int high)
        {
            return (ushort)(value >> 16 * high);
        }

        private void Write(int reg, ushort value)
        {
            if (reg == 81 && (value & 0x10) != 0)
            {
                bits = errors = periodBits = periodErrors = periodResult = 0;
                value &= 0xFFEF;
            }
            if (reg == 107 && (value & 0x8000) != 0 && PatternLock)
                Count(0, 1);
            Held[reg] = value;
        }

        public override void Receive(byte[] bytes)
        {
            lock (this)
            {
                rx.AddRange(bytes);
                while (rx.Count >= 8)
                {
                    int length = rx[1] == 16 ? 9 + (rx.Count > 6 ? rx[6] : 0) : 8;
                    if (rx.Count < length)
                        return;
                    byte[] frame = rx.GetRange(0, length).ToArray();
                    rx.RemoveRange(0, length);
                    if (frame[0] != 1 || Crc(frame, length - 2) != (frame[length - 2] | frame[length - 1] << 8))
                    {
                        rx.Clear();
                        return;
                    }
                    Answer(frame);
                }
            }
        }

        private void Answer(byte[] frame)
        {
            int start = (frame[2] << 8 | frame[3]) + 1, count = frame[4] << 8 | frame[5];
            Log("FC" + frame[1] + " " + start + "x" + count);
            Update();
            List<byte> reply = new List<byte> { 1, frame[1] };
            if (frame[1] == 3)
            {
                reply.Add((byte)(2 * count));
                for (int reg = start; reg < start + count; reg++)
                {
                    ushort value = Read(reg);
                    reply.Add((byte)(value >> 8));
                    reply.Add((byte)value);
                }
            }
            else if (frame[1] == 16)
            {
                for (int i = 0; i < count; i++)
                    Write(start + i, (ushort)(frame[7 + 2 * i] << 8 | frame[8 + 2 * i]));
                Update();
                reply.AddRange(frame.Skip(2).Take(4));
            }
            else
                return;
            ushort crc = Crc(reply.ToArray(), reply.Count);
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            Port?.Arrive(reply.ToArray());
        }

        private static ushort Crc(byte[] bytes, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= bytes[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? crc >> 1 ^ 0xA001 : crc >> 1);
            }
            return crc;
        }
    }
}
