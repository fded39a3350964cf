/*
 * The byte image of the unit's config (1024 bytes) or status block (64 bytes). The SetObj...
 * methods fill a control from the bytes at an offset, and the GetObj... methods write the
 * control's value back to the same place in the same encoding:
 * - strings: one byte per character, padded with zero bytes; a line control takes the whole
 *   field as its ConfigString and a check box takes '1' or '0';
 * - numbers: 1, 2 or 3 bytes, lowest byte first, shown as decimal text;
 * - times: seconds in 2 bytes shown as mm:ss, or in 3 bytes shown as hh:mm:ss.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CyraTro.Interfaces;

namespace CyraTro.Core
{
    public class DataMapObject
    {
        private byte[] m_data;

        public DataMapObject(int size)
        {
            m_data = new byte[size];
        }

        public byte GetByte(int index)
        {
            return m_data[index];
        }

        /// <summary>
        /// A copy of the bytes.
        /// </summary>
        public byte[] GetRawData()
        {
            return (byte[])m_data.Clone();
        }

        public byte[] GetByteBuffer()
        {
            return m_data;
        }

        /// <summary>
        /// Copies as many bytes as both sides hold.
        /// </summary>
        public void SetRawData(byte[] data)
        {
            Array.Copy(data, m_data, Math.Min(data.Length, m_data.Length));
        }

        public void SetPartialDataMap(DataMapObject map, int offset, int length)
        {
            Array.Copy(map.m_data, offset, m_data, offset, length);
        }

        /// <summary>
        /// Loads a file that holds exactly one map; false when it can't be read or has another
        /// size.
        /// </summary>
        public bool SetCharBuffer(string fileName)
        {
            try
            {
                byte[] data = File.ReadAllBytes(fileName);
                if (data.Length != m_data.Length)
                {
                    return false;
                }
                SetRawData(data);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void SetObjString(Control control, int offset, int length)
        {
            string data = "";
            for (int i = 0; i < length; i++)
            {
                data += (char)m_data[offset + i];
            }

            ILineControl lineControl = control as ILineControl;
            if (lineControl != null)
            {
                lineControl.ConfigString = data;
                return;
            }

            int end = data.IndexOf('\0');
            if (end >= 0)
            {
                data = data.Substring(0, end);
            }
            CheckBox checkBox = control as CheckBox;
            if (checkBox != null)
            {
                checkBox.Checked = data.Length > 0 && data[0] != '0';
            }
            else
            {
                control.Text = data;
            }
        }

        public void GetObjString(Control control, int offset, int length)
        {
            string data;
            ILineControl lineControl = control as ILineControl;
            CheckBox checkBox = control as CheckBox;
            if (lineControl != null)
            {
                data = lineControl.ConfigString;
            }
            else if (checkBox != null)
            {
                data = checkBox.Checked ? "1" : "0";
            }
            else
            {
                data = control.Text;
            }

            for (int i = 0; i < length; i++)
            {
                m_data[offset + i] = (i < data.Length) ? (byte)data[i] : (byte)0;
            }
        }

        private uint GetNumber(int offset, int length)
        {
            uint value = 0;
            for (int i = length - 1; i >= 0; i--)
            {
                value = (value << 8) | m_data[offset + i];
            }
            return value;
        }

        private void SetNumber(int offset, int length, uint value)
        {
            for (int i = 0; i < length; i++)
            {
                m_data[offset + i] = (byte)(value & 0xFF);
                value >>= 8;
            }
        }

        /// <summary>
        /// Writes the control's decimal text as a number of the given size; text that does not
        /// parse or does not fit leaves the bytes as they were.
        /// </summary>
        private void SetNumberFromText(string text, int offset, int length)
        {
            uint value;
            if (UInt32.TryParse(text, out value) && value < (1u << (8 * length)))
            {
                SetNumber(offset, length, value);
            }
        }

        public void SetObjByteToString(Control control, int offset)
        {
            control.Text = GetNumber(offset, 1).ToString();
        }

        public void SetObjUInt16String(Control control, int offset)
        {
            control.Text = GetNumber(offset, 2).ToString();
        }

        public void SetObjUInt24String(Control control, int offset)
        {
            control.Text = GetNumber(offset, 3).ToString();
        }

        public void GetObjByteFromString(Control control, int offset)
        {
            SetNumberFromText(control.Text, offset, 1);
        }

        public void GetObjUInt16FromString(Control control, int offset)
        {
            SetNumberFromText(control.Text, offset, 2);
        }

        public void GetObjUInt24FromString(Control control, int offset)
        {
            SetNumberFromText(control.Text, offset, 3);
        }

        /// <summary>
        /// Seconds to mm:ss. For example, 330 gives "05:30".
        /// </summary>
        public void SetObjUInt16Time(MaskedTextBox control, int offset)
        {
            uint seconds = GetNumber(offset, 2);
            control.Text = String.Format("{0:00}:{1:00}", seconds / 60, seconds % 60);
        }

        /// <summary>
        /// Seconds to hh:mm:ss. For example, 3723 gives "01:02:03".
        /// </summary>
        public void SetObjUInt24Text(MaskedTextBox control, int offset)
        {
            uint seconds = GetNumber(offset, 3);
            control.Text = String.Format("{0:00}:{1:00}:{2:00}", seconds / 3600, seconds / 60 % 60, seconds % 60);
        }

        public void GetObjUInt16Time(MaskedTextBox control, int offset)
        {
            try
            {
                string data = control.Text;
                SetNumberFromText((UInt32.Parse(data.Substring(0, 2)) * 60 + UInt32.Parse(data.Substring(3, 2))).ToString(), offset, 2);
            }
            catch (Exception)
            {
            }
        }

        public void GetObjUInt24Text(MaskedTextBox control, int offset)
        {
            try
            {
                string data = control.Text;
                uint seconds = UInt32.Parse(data.Substring(0, 2)) * 3600 + UInt32.Parse(data.Substring(3, 2)) * 60 + UInt32.Parse(data.Substring(6, 2));
                SetNumberFromText(seconds.ToString(), offset, 3);
            }
            catch (Exception)
            {
            }
        }
    }
}
