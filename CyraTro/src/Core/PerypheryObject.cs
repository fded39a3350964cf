/*
 * One peripheral of the unit: its index and two setting bytes.
 */
namespace CyraTro.Core
{
    public class PerypheryObject
    {
        private int m_index;
        private byte m_data0;
        private byte m_data1;

        public PerypheryObject(int index, byte data0, byte data1)
        {
            m_index = index;
            m_data0 = data0;
            m_data1 = data1;
        }
    }
}
