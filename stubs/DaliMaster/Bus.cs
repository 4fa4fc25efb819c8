// Stand-in for the control gears (lamps) on the DALI bus of the USB DALI master (HID 04D8/003F):
// each Gear keeps the variables of IEC 62386-102 that the form's frames reach, and the Bus hands
// every forward frame to the gears it addresses and joins their answers as the bus would. No I/O
// here; Program.cs carries the frames between the pseudo-terminal and this class.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DaliMaster
{
    /// <summary>
    /// What the master reports back for a frame that may be answered.
    /// </summary>
    internal struct Report
    {
        internal const byte NoAnswer = 1;
        internal const byte Answered = 2;
        internal const byte Collision = 3;

        /// <summary>NoAnswer, Answered or Collision.</summary>
        internal readonly byte Status;

        /// <summary>The backward frame for Answered, else 0.</summary>
        internal readonly byte Answer;

        internal Report(byte status, byte answer)
        {
            Status = status;
            Answer = answer;
        }
    }

    /// <summary>
    /// The DALI bus: the gears on it and the routing of forward frames to them.
    /// </summary>
    internal sealed class Bus
    {
        private readonly List<Gear> gears = new List<Gear>();

        /// <summary>
        /// One gear per entry: its short address 0..63, or null for a gear without one.
        /// All gears are freshly powered on.
        /// </summary>
        internal Bus(IEnumerable<int?> shortAddresses, Random random)
        {
            foreach (int? shortAddress in shortAddresses)
            {
                gears.Add(new Gear(shortAddress, random));
            }
        }

        /// <summary>
        /// Delivers one forward frame. Returns the report the master sends back, or null when
        /// the frame is one that is never answered (and so gets no report).
        /// </summary>
        internal Report? Handle(byte addressByte, byte dataByte)
        {
            if (IsSpecialCommand(addressByte))
            {
                List<int?> answers = gears.Select(g => g.Special(addressByte, dataByte)).ToList();
                bool answerable = addressByte == Gear.Compare || addressByte == Gear.VerifyShortAddress || addressByte == Gear.QueryShortAddress;
                return answerable ? Join(answers) : (Report?)null;
            }

            Func<Gear, bool> addressed = Addressing(addressByte);
            if (addressed == null)
            {
                return null;
            }
            List<Gear> targets = gears.Where(addressed).ToList();

            if ((addressByte & 1) == 0)
            {
                foreach (Gear gear in targets)
                {
                    gear.DirectArcPower(dataByte);
                }
                return null;
            }
            if (dataByte >= 224 && dataByte <= 254)
            {
                // Application extended commands: only a gear enabled for their device type just
                // before (ENABLE DEVICE TYPE) takes them, which these gears never are. The
                // configuration commands 224..236 get no report; the queries from 237 on are
                // answered by no gear.
                return dataByte < 237 ? (Report?)null : new Report(Report.NoAnswer, 0);
            }
            if (dataByte < Gear.FirstQuery)
            {
                foreach (Gear gear in targets)
                {
                    gear.Command(dataByte);
                }
                return null;
            }
            return Join(targets.Select(g => g.Query(dataByte)));
        }

        /// <summary>101xxxx1 and 110xxxx1: 0xA1..0xBF and 0xC1..0xDF, odd.</summary>
        private static bool IsSpecialCommand(byte addressByte)
        {
            return (addressByte & 1) == 1 && addressByte >= 0xA1 && addressByte <= 0xDF;
        }

        /// <summary>
        /// Which gears a short (0AAAAAAS), group (100GGGGS) or broadcast (1111111S) address byte
        /// selects; null for any other address byte.
        /// </summary>
        private static Func<Gear, bool> Addressing(byte addressByte)
        {
            if ((addressByte & 0x80) == 0)
            {
                int shortAddress = (addressByte >> 1) & 63;
                return g => g.ShortAddress == shortAddress;
            }
            if ((addressByte & 0xE0) == 0x80)
            {
                int group = (addressByte >> 1) & 15;
                return g => (g.Groups & (1 << group)) != 0;
            }
            if ((addressByte & 0xFE) == 0xFE)
            {
                return g => true;
            }
            return null;
        }

        /// <summary>
        /// Several gears answering at once: identical answers overlap into one valid frame,
        /// different ones give a collision.
        /// </summary>
        private static Report Join(IEnumerable<int?> answers)
        {
            List<int> given = answers.Where(a => a.HasValue).Select(a => a.Value).Distinct().ToList();
            if (given.Count == 0)
            {
                return new Report(Report.NoAnswer, 0);
            }
            if (given.Count == 1)
            {
                return new Report(Report.Answered, (byte)given[0]);
            }
            return new Report(Report.Collision, 0);
        }
    }

    /// <summary>
    /// One control gear (device type 6) and its variables. Levels change at once (no fading).
    /// </summary>
    internal sealed class Gear
    {
        internal const int FirstQuery = 144;
        internal const byte Yes = 255;
        internal const int Mask = 255;
        internal const int PhysicalMinLevel = 1;

        // Special commands (the address byte of the frame).
        internal const byte Terminate = 0xA1;
        internal const byte SetDtr = 0xA3;
        internal const byte Initialise = 0xA5;
        internal const byte Randomise = 0xA7;
        internal const byte Compare = 0xA9;
        internal const byte Withdraw = 0xAB;
        internal const byte SearchAddrH = 0xB1;
        internal const byte SearchAddrM = 0xB3;
        internal const byte SearchAddrL = 0xB5;
        internal const byte ProgramShortAddress = 0xB7;
        internal const byte VerifyShortAddress = 0xB9;
        internal const byte QueryShortAddress = 0xBB;
        internal const byte SetDtr1 = 0xC3;
        internal const byte SetDtr2 = 0xC5;

        private readonly Random random;

        internal int? ShortAddress;
        internal int ActualLevel;
        internal int PowerOnLevel;
        internal int SystemFailureLevel;
        internal int MinLevel;
        internal int MaxLevel;
        internal int FadeRate;
        internal int FadeTime;
        internal readonly int[] Scenes = new int[16];
        internal int Groups;
        internal int RandomAddress;
        internal int SearchAddress;
        internal int Dtr;
        internal int Dtr1;
        internal int Dtr2;
        internal bool PowerFailure;
        internal bool LimitError;
        internal bool Initialised;
        internal bool Withdrawn;

        /// <summary>A gear just powered on.</summary>
        internal Gear(int? shortAddress, Random random)
        {
            this.random = random;
            ShortAddress = shortAddress;
            Reset();
            SearchAddress = 0xFFFFFF;
            PowerFailure = true;
        }

        /// <summary>The reset values; the short address, DTRs and initialisation state stay.</summary>
        private void Reset()
        {
            ActualLevel = 254;
            PowerOnLevel = 254;
            SystemFailureLevel = 254;
            MinLevel = PhysicalMinLevel;
            MaxLevel = 254;
            FadeRate = 7;
            FadeTime = 0;
            for (int i = 0; i < Scenes.Length; i++)
            {
                Scenes[i] = Mask;
            }
            Groups = 0;
            RandomAddress = 0xFFFFFF;
            PowerFailure = false;
            LimitError = false;
        }

        private bool ResetState
        {
            get
            {
                return ActualLevel == 254 && PowerOnLevel == 254 && SystemFailureLevel == 254
                    && MinLevel == PhysicalMinLevel && MaxLevel == 254 && FadeRate == 7 && FadeTime == 0
                    && Scenes.All(s => s == Mask) && Groups == 0 && RandomAddress == 0xFFFFFF;
            }
        }

        private bool On
        {
            get { return ActualLevel > 0; }
        }

        /// <summary>A requested arc power level: 0 is off, others are kept within min..max.</summary>
        private void GoTo(int level)
        {
            if (level == 0)
            {
                ActualLevel = 0;
                LimitError = false;
                return;
            }
            LimitError = level < MinLevel || level > MaxLevel;
            ActualLevel = Math.Min(Math.Max(level, MinLevel), MaxLevel);
        }

        /// <summary>DAPC: address byte with S = 0; 255 changes nothing.</summary>
        internal void DirectArcPower(byte level)
        {
            PowerFailure = false;
            if (level != Mask)
            {
                GoTo(level);
            }
        }

        /// <summary>Commands 0..143 (S = 1); none of them is answered.</summary>
        internal void Command(byte command)
        {
            if (command <= 8 || (command >= 16 && command <= 31))
            {
                PowerFailure = false;
            }
            switch (command)
            {
                case 0: // OFF
                    ActualLevel = 0;
                    return;
                case 1: // UP
                case 3: // STEP UP
                    if (On)
                    {
                        ActualLevel = Math.Min(ActualLevel + 1, MaxLevel);
                    }
                    return;
                case 2: // DOWN
                case 4: // STEP DOWN
                    if (On)
                    {
                        ActualLevel = Math.Max(ActualLevel - 1, MinLevel);
                    }
                    return;
                case 5: // RECALL MAX LEVEL
                    GoTo(MaxLevel);
                    return;
                case 6: // RECALL MIN LEVEL
                    GoTo(MinLevel);
                    return;
                case 7: // STEP DOWN AND OFF
                    if (On)
                    {
                        ActualLevel = ActualLevel <= MinLevel ? 0 : ActualLevel - 1;
                    }
                    return;
                case 8: // ON AND STEP UP
                    ActualLevel = On ? Math.Min(ActualLevel + 1, MaxLevel) : MinLevel;
                    return;
                case 32: // RESET
                    Reset();
                    return;
                case 33: // STORE ACTUAL LEVEL IN DTR
                    Dtr = ActualLevel;
                    return;
                case 42: // STORE DTR AS MAX LEVEL
                    MaxLevel = Math.Min(Math.Max(Dtr, MinLevel), 254);
                    if (ActualLevel > MaxLevel)
                    {
                        ActualLevel = MaxLevel;
                    }
                    return;
                case 43: // STORE DTR AS MIN LEVEL
                    MinLevel = Math.Min(Math.Max(Dtr, PhysicalMinLevel), MaxLevel);
                    if (On && ActualLevel < MinLevel)
                    {
                        ActualLevel = MinLevel;
                    }
                    return;
                case 44: // STORE DTR AS SYSTEM FAILURE LEVEL
                    SystemFailureLevel = Dtr;
                    return;
                case 45: // STORE DTR AS POWER ON LEVEL
                    PowerOnLevel = Dtr;
                    return;
                case 46: // STORE DTR AS FADE TIME
                    FadeTime = Math.Min(Dtr, 15);
                    return;
                case 47: // STORE DTR AS FADE RATE
                    FadeRate = Math.Min(Math.Max(Dtr, 1), 15);
                    return;
                case 128: // STORE DTR AS SHORT ADDRESS
                    if (Dtr == 255)
                    {
                        ShortAddress = null;
                    }
                    else if ((Dtr & 0x81) == 1)
                    {
                        ShortAddress = Dtr >> 1;
                    }
                    return;
            }
            if (command >= 16 && command <= 31) // GO TO SCENE
            {
                int level = Scenes[command - 16];
                if (level != Mask)
                {
                    GoTo(level);
                }
            }
            else if (command >= 64 && command <= 79) // STORE DTR AS SCENE
            {
                Scenes[command - 64] = Dtr;
            }
            else if (command >= 80 && command <= 95) // REMOVE FROM SCENE
            {
                Scenes[command - 80] = Mask;
            }
            else if (command >= 96 && command <= 111) // ADD TO GROUP
            {
                Groups |= 1 << (command - 96);
            }
            else if (command >= 112 && command <= 127) // REMOVE FROM GROUP
            {
                Groups &= ~(1 << (command - 112));
            }
        }

        /// <summary>Queries 144..255: the answer byte, or null for no answer (also "no").</summary>
        internal int? Query(byte query)
        {
            switch (query)
            {
                case 144: // STATUS
                    int status = 0;
                    if (On) status |= 0x04;
                    if (LimitError) status |= 0x08;
                    if (ResetState) status |= 0x20;
                    if (!ShortAddress.HasValue) status |= 0x40;
                    if (PowerFailure) status |= 0x80;
                    return status;
                case 145: // CONTROL GEAR
                    return Yes;
                case 147: // LAMP POWER ON
                    return On ? Yes : (int?)null;
                case 150: // MISSING SHORT ADDRESS
                    return ShortAddress.HasValue ? (int?)null : Yes;
                case 151: return 1;                          // VERSION NUMBER
                case 152: return Dtr;                        // CONTENT DTR
                case 153: return 6;                          // DEVICE TYPE
                case 154: return PhysicalMinLevel;           // PHYSICAL MINIMUM LEVEL
                case 156: return Dtr1;                       // CONTENT DTR1
                case 157: return Dtr2;                       // CONTENT DTR2
                case 160: return ActualLevel;                // ACTUAL LEVEL
                case 161: return MaxLevel;                   // MAX LEVEL
                case 162: return MinLevel;                   // MIN LEVEL
                case 163: return PowerOnLevel;               // POWER ON LEVEL
                case 164: return SystemFailureLevel;         // SYSTEM FAILURE LEVEL
                case 165: return (FadeTime << 4) | FadeRate; // FADE TIME/FADE RATE
                case 192: return Groups & 0xFF;              // GROUPS 0-7
                case 193: return (Groups >> 8) & 0xFF;       // GROUPS 8-15
                case 194: return (RandomAddress >> 16) & 0xFF; // RANDOM ADDRESS H
                case 195: return (RandomAddress >> 8) & 0xFF;  // RANDOM ADDRESS M
                case 196: return RandomAddress & 0xFF;         // RANDOM ADDRESS L
            }
            if (query >= 176 && query <= 191) // SCENE LEVEL
            {
                return Scenes[query - 176];
            }
            return null;
        }

        private bool Selected
        {
            get { return Initialised && RandomAddress == SearchAddress; }
        }

        /// <summary>A special command (sent to every gear): the answer byte, or null for none.</summary>
        internal int? Special(byte command, byte data)
        {
            switch (command)
            {
                case Terminate:
                    Initialised = false;
                    Withdrawn = false;
                    return null;
                case SetDtr:
                    Dtr = data;
                    return null;
                case Initialise:
                    if (data == 0 || (data == 255 && !ShortAddress.HasValue) || ((data & 0x81) == 1 && ShortAddress == data >> 1))
                    {
                        Initialised = true;
                        Withdrawn = false;
                    }
                    return null;
                case Randomise:
                    if (Initialised)
                    {
                        RandomAddress = random.Next(0x1000000);
                    }
                    return null;
                case Compare:
                    return Initialised && !Withdrawn && RandomAddress <= SearchAddress ? Yes : (int?)null;
                case Withdraw:
                    if (Selected)
                    {
                        Withdrawn = true;
                    }
                    return null;
                case SearchAddrH:
                    SearchAddress = (SearchAddress & 0x00FFFF) | (data << 16);
                    return null;
                case SearchAddrM:
                    SearchAddress = (SearchAddress & 0xFF00FF) | (data << 8);
                    return null;
                case SearchAddrL:
                    SearchAddress = (SearchAddress & 0xFFFF00) | data;
                    return null;
                case ProgramShortAddress:
                    if (Selected)
                    {
                        ShortAddress = data == 255 ? (int?)null : (data >> 1) & 63;
                    }
                    return null;
                case VerifyShortAddress:
                    return Initialised && ShortAddress == ((data >> 1) & 63) ? Yes : (int?)null;
                case QueryShortAddress:
                    if (!Selected)
                    {
                        return null;
                    }
                    return ShortAddress.HasValue ? (ShortAddress.Value << 1) | 1 : 255;
                case SetDtr1:
                    Dtr1 = data;
                    return null;
                case SetDtr2:
                    Dtr2 = data;
                    return null;
            }
            return null;
        }
    }
}
