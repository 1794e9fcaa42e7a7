/*
 * Holds the named telemetry fields and lets the labels that show them refresh together. Decoding
 * code looks up each field by name through the indexer and calls Decode on a DataBuffer. Decode
 * stores a raw integer with SetRowData, and the subclasses read that value as a scaled number or
 * as a flag. After the fields are filled, UpdateClients raises ClientsUpdate so that every
 * subscribed label reads the new values.
 */
#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace LANNEVEL_Tools
{
    /// <summary>
    /// Telemetry database: named fields that telemetry decoding fills, and the labels (clients) that show them.
    /// </summary>
    public class CommDB
    {
        /// <summary>
        /// Kept in the order added; nothing rejects a duplicate name, and the indexer then only
        /// ever finds the first field added with it.
        /// </summary>
        private List<DBField> fields = new List<DBField>();

        /// <summary>
        /// TelLable subscribes here through its DB setter and unsubscribes when the DB is replaced.
        /// </summary>
        internal event EventHandler ClientsUpdate;

        public void AddField(DBField field)
        {
            fields.Add(field);
        }

        public DBField this[string name]
        {
            // Returns null when no field has the name; the comparison is ordinal and
            // case-sensitive.
            get { return fields.Find(delegate(DBField field) { return field.Name == name; }); }
        }

        public void UpdateClients()
        {
            // A null check is needed because the event is null while no label is subscribed.
            if (ClientsUpdate != null)
                ClientsUpdate(this, EventArgs.Empty);
        }
    }

    public class DBField
    {
        public delegate void DecodingHandler(DBField field, DataBuffer buffer);

        /// <summary>
        /// This is read only when a field is constructed, so changing it affects fields created
        /// afterwards, not existing ones.
        /// </summary>
        public static bool Default_BigEndian = true;

        public string Name;
        public string Description;
        public bool BigEndian = Default_BigEndian;
        /// <summary>
        /// A value that is not a multiple of 8 selects bit-by-bit decoding in Decode.
        /// </summary>
        public int FieldSize = 8; //bits;

        private int rowData = 0;

        public DBField(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public int RowData
        {
            get { return rowData; }
        }

        public void SetRowData(int value)
        {
            rowData = value;
        }

        public virtual bool GetFlagValue()
        {
            return rowData != 0;
        }

        /// <summary>
        /// Reads FieldSize bits, low bit first, or whole bytes in the field's byte order.
        /// </summary>
        public virtual void Decode(DataBuffer buffer)
        {
            int value = 0;
            // For example, FieldSize 3 with bits 1,0,1 gives 5, and FieldSize 16 on bytes 12 34
            // gives 0x1234 big endian or 0x3412 little endian.
            if (FieldSize % 8 != 0)
            {
                for (int i = 0; i < FieldSize; i++)
                    if (buffer.getBit())
                        value |= 1 << i;
            }
            else
            {
                for (int i = 0; i < FieldSize / 8; i++)
                    if (BigEndian)
                        value = (value << 8) | buffer.getByte();
                    else
                        value |= buffer.getByte() << (8 * i);
            }
            SetRowData(value);
        }
    }

    /// <summary>
    /// A value field: RowData * Scale + Offset in Units.
    /// </summary>
    public class DBAnalogField : DBField
    {
        public double Scale = 1.0;
        public double Offset = 0.0;
        public string Units = "";

        /// <summary>
        /// When hooked, decodes the field instead of the default decoding.
        /// </summary>
        public event DecodingHandler Decoding;

        public DBAnalogField(string name, string description)
            : base(name, description)
        {
        }

        public DBAnalogField(string name, string description, double scale, double offset, string units)
            : base(name, description)
        {
            Scale = scale;
            Offset = offset;
            Units = units;
        }

        public double Value
        {
            // For example, Scale 0.1, Offset -40 and RowData 500 give 10.
            get { return RowData * Scale + Offset; }
        }

        public override void Decode(DataBuffer buffer)
        {
            // The base decoding is skipped here, so the handler must advance the buffer and call
            // SetRowData itself, and the next field reads from wherever it leaves the offset.
            if (Decoding != null)
                Decoding(this, buffer);
            else
                base.Decode(buffer);
        }
    }

    /// <summary>
    /// A one-bit flag; Reverced inverts its value.
    /// </summary>
    public class DBFlagField : DBField
    {
        public bool Reverced = false;

        public DBFlagField(string name, string description)
            : base(name, description)
        {
            // With a size of 1, the base Decode takes the bit path and reads a single bit.
            FieldSize = 1;
        }

        public override bool GetFlagValue()
        {
            // Using != on two bools is an exclusive or: a raw 1 with Reverced set reads as false.
            return base.GetFlagValue() != Reverced;
        }
    }
}
