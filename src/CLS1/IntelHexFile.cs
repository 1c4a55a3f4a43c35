using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace CLS1
{
    /// <summary>
    /// Reads an Intel HEX firmware file into its records, each as the bytes
    /// [count][addr hi][addr lo][type][data...][checksum]. The checksum is not checked here:
    /// the device checks every record it gets.
    /// </summary>
    public static class IntelHexFile
    {
        private const byte EndOfFileType = 0x01;

        // Returns the records up to and including the end-of-file record; FormatException when
        // a line is not an Intel HEX record or the end-of-file record is missing.
        public static List<byte[]> Read(string path)
        {
            List<byte[]> records = new List<byte[]>();
            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                byte[] record = ParseLine(line);
                if (record == null)
                {
                    throw new FormatException("line " + (i + 1) + " is not an Intel HEX record");
                }
                records.Add(record);
                if (record[3] == EndOfFileType)
                {
                    return records;
                }
            }
            throw new FormatException("no end-of-file record");
        }

        // ":LLAAAATT<data>CC" -> bytes, or null when the line is not such a record.
        private static byte[] ParseLine(string line)
        {
            if (line[0] != ':' || line.Length < 11 || (line.Length - 1) % 2 != 0)
            {
                return null;
            }
            byte[] record = new byte[(line.Length - 1) / 2];
            for (int i = 0; i < record.Length; i++)
            {
                if (!byte.TryParse(line.Substring(1 + 2 * i, 2), NumberStyles.AllowHexSpecifier,
                                   CultureInfo.InvariantCulture, out record[i]))
                {
                    return null;
                }
            }
            // count, address (2), type, count data bytes, checksum
            if (record.Length != 5 + record[0])
            {
                return null;
            }
            return record;
        }
    }
}
