// Stands in for: the Foundation Fieldbus H1 valve positioner on the H1 link. It answers SM identify
// (PD tag, device id, node address), FMS initiate, and FMS read and write by index and sub-index,
// from an object dictionary filled by one data file (FFH1Device.txt, format described there). What
// is written is kept in memory; the file is not changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace FFH1
{
    /// <summary>An FMS / SM error answer (class, code, text); null answers mean success.</summary>
    public class FmsError
    {
        // Error classes and codes (after the FMS error type)
        public const int ClassInitiate = 1, CodeInitiateDenied = 4;
        public const int ClassAccess = 6, CodeInvalidAddress = 4, CodeObjectNonExistent = 7, CodeTypeConflict = 8;

        public FmsError(int errorClass, int errorCode, string description)
        {
            ErrorClass = errorClass;
            ErrorCode = errorCode;
            Description = description;
        }

        public int ErrorClass { get; private set; }
        public int ErrorCode { get; private set; }
        public string Description { get; private set; }
    }

    public class FFH1Device
    {
        public const string DataFileName = "FFH1Device.txt";

        private readonly object _lock = new object();
        // index -> its values by sub-index; a simple variable has only sub-index 0, a record 1..n
        private readonly SortedDictionary<uint, SortedDictionary<uint, byte[]>> _od = new SortedDictionary<uint, SortedDictionary<uint, byte[]>>();

        /// <summary>The device as the data file beside this assembly describes it.</summary>
        public FFH1Device()
            : this(Path.Combine(Path.GetDirectoryName(typeof(FFH1Device).Assembly.Location), DataFileName))
        {
        }

        public FFH1Device(string dataFile)
        {
            foreach (string raw in File.ReadAllLines(dataFile))
            {
                string line = raw;
                int hash = line.IndexOf('#');
                if (hash >= 0)
                    line = line.Substring(0, hash);
                int eq = line.IndexOf('=');
                if (eq < 0)
                    continue;
                string key = line.Substring(0, eq).Trim();
                string value = line.Substring(eq + 1).Trim();
                switch (key)
                {
                    case "PD_TAG": PDTag = value; break;
                    case "DEV_ID": DevId = value; break;
                    case "NODE_ADDRESS": NodeAddress = ushort.Parse(value); break;
                    case "VFD_TAG": VfdTag = value; break;
                    default: AddObject(key, value); break;
                }
            }
        }

        public string PDTag { get; private set; }
        public string DevId { get; private set; }
        public ushort NodeAddress { get; private set; }
        public string VfdTag { get; private set; }

        /// <summary>
        /// SM identify: the device answers when <paramref name="nodeAddress"/> is its own node
        /// address or 0 (every node of the link).
        /// </summary>
        public bool Identify(ushort nodeAddress, out string pdTag, out string devId)
        {
            bool answers = nodeAddress == 0 || nodeAddress == NodeAddress;
            pdTag = answers ? PDTag : null;
            devId = answers ? DevId : null;
            return answers;
        }

        /// <summary>FMS initiate to the VFD: accepted when the PD tag is this device's and the VFD tag (if given) its VFD's.</summary>
        public FmsError Initiate(string pdTag, string vfdTag)
        {
            if (pdTag != PDTag)
                return new FmsError(FmsError.ClassInitiate, FmsError.CodeInitiateDenied, "PD tag '" + pdTag + "' is not this device's ('" + PDTag + "').");
            if (!string.IsNullOrEmpty(vfdTag) && vfdTag != VfdTag)
                return new FmsError(FmsError.ClassInitiate, FmsError.CodeInitiateDenied, "VFD tag '" + vfdTag + "' is not this device's ('" + VfdTag + "').");
            return null;
        }

        /// <summary>FMS read; sub-index 0 reads the whole object (a record: its elements in order).</summary>
        public FmsError Read(uint index, uint subIndex, out byte[] data)
        {
            data = null;
            lock (_lock)
            {
                SortedDictionary<uint, byte[]> obj;
                FmsError error = Find(index, subIndex, out obj);
                if (error != null)
                    return error;
                if (subIndex != 0)
                {
                    data = (byte[])obj[subIndex].Clone();
                    return null;
                }
                List<byte> all = new List<byte>();
                foreach (byte[] element in obj.Values)
                    all.AddRange(element);
                data = all.ToArray();
                return null;
            }
        }

        /// <summary>FMS write; the data must have the object's (or element's) length, a whole record all its elements.</summary>
        public FmsError Write(uint index, uint subIndex, byte[] data)
        {
            lock (_lock)
            {
                SortedDictionary<uint, byte[]> obj;
                FmsError error = Find(index, subIndex, out obj);
                if (error != null)
                    return error;
                if (subIndex != 0)
                {
                    if (data.Length != obj[subIndex].Length)
                        return TypeConflict(index, subIndex, obj[subIndex].Length, data.Length);
                    obj[subIndex] = (byte[])data.Clone();
                    return null;
                }
                int total = 0;
                foreach (byte[] element in obj.Values)
                    total += element.Length;
                if (data.Length != total)
                    return TypeConflict(index, subIndex, total, data.Length);
                int offset = 0;
                foreach (uint sub in new List<uint>(obj.Keys))
                {
                    byte[] element = new byte[obj[sub].Length];
                    Array.Copy(data, offset, element, 0, element.Length);
                    obj[sub] = element;
                    offset += element.Length;
                }
                return null;
            }
        }

        private FmsError Find(uint index, uint subIndex, out SortedDictionary<uint, byte[]> obj)
        {
            if (!_od.TryGetValue(index, out obj))
                return new FmsError(FmsError.ClassAccess, FmsError.CodeObjectNonExistent, "Index " + index + " does not exist.");
            if (subIndex != 0 && !obj.ContainsKey(subIndex))
                return new FmsError(FmsError.ClassAccess, FmsError.CodeInvalidAddress, "Index " + index + " has no sub-index " + subIndex + ".");
            return null;
        }

        private static FmsError TypeConflict(uint index, uint subIndex, int expected, int given)
        {
            return new FmsError(FmsError.ClassAccess, FmsError.CodeTypeConflict,
                "Index " + index + "." + subIndex + " holds " + expected + " bytes, not " + given + ".");
        }

        private void AddObject(string key, string value)
        {
            string[] address = key.Split('.');
            uint index = uint.Parse(address[0]);
            uint subIndex = address.Length > 1 ? uint.Parse(address[1]) : 0;
            string[] hex = value.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] bytes = new byte[hex.Length];
            for (int i = 0; i < hex.Length; i++)
                bytes[i] = byte.Parse(hex[i], NumberStyles.HexNumber);
            SortedDictionary<uint, byte[]> obj;
            if (!_od.TryGetValue(index, out obj))
                _od[index] = obj = new SortedDictionary<uint, byte[]>();
            obj[subIndex] = bytes;
        }
    }
}
