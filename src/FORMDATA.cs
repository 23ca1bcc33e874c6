/*
 * Holds one form record as two parallel string arrays, column names and values, matched by index.
 * The copy methods build a fresh instance into the caller's ref variable. The comparison,
 * population check, Reset and Trim all loop over the column-name count, so both arrays must be set
 * before any of them is called.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Win32;

namespace DorreRex
{
    public class FORMDATA
    {
        public string[] m_sArrColName = null;
        public string[] m_sArrValue = null;

        /// <summary>
        /// Replaces whatever fd referred to with a new object, sizing both new arrays from this
        /// column-name count and copying each element.
        /// </summary>
        public void CopyTo(ref FORMDATA fd)
        {
            fd = new FORMDATA();

            fd.m_sArrColName = new string[this.m_sArrColName.Length];
            fd.m_sArrValue = new string[this.m_sArrColName.Length];
            for(int i=0; i<this.m_sArrColName.Length; i++)
            {
                fd.m_sArrColName[i] = this.m_sArrColName[i];
                fd.m_sArrValue[i] = this.m_sArrValue[i];
            }
        }
        /// <summary>
        /// Copies only the values; the new instance's column-name array stays null.
        /// </summary>
        public void CopyValuesTo(ref FORMDATA fd)
        {
            fd = new FORMDATA();

            fd.m_sArrValue = new string[this.m_sArrColName.Length];
            for (int i = 0; i < this.m_sArrColName.Length; i++)
            {
                fd.m_sArrValue[i] = this.m_sArrValue[i];
            }
        }

        /// <summary>
        /// Passing false skips index 0, so records that differ only there still compare equal;
        /// string != compares contents, not references.
        /// </summary>
        public Boolean IsSame(FORMDATA fd, Boolean bUseZeroElement)
        {           
            if (this.m_sArrColName.Length != fd.m_sArrColName.Length) return false;
            if (this.m_sArrValue.Length != fd.m_sArrValue.Length) return false;
            for (int i = bUseZeroElement ? 0 : 1; i < this.m_sArrColName.Length; i++)
            {
                if (this.m_sArrColName[i] != fd.m_sArrColName[i]) return false;
                if (this.m_sArrValue[i] != fd.m_sArrValue[i]) return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false at the first empty name or value in the checked range, for example a value
        /// of "" at index 2.
        /// </summary>
        public Boolean IsAllPopulated(Boolean bUseZeroElement)
        {
            for (int i = bUseZeroElement ? 0 : 1; i < this.m_sArrColName.Length; i++)
            {
                if (this.m_sArrColName[i].Length == 0) return false;
                if (this.m_sArrValue[i].Length == 0) return false;
            }

            return true;
        }

        /// <summary>
        /// Blanks each value but keeps the column names and the array sizes.
        /// </summary>
        public void Reset()
        {
            for(int i=0; i<m_sArrColName.Length; i++)
            {
                m_sArrValue[i] = "";
            }
        }
        public void Trim()
        {
            for (int i = 0; i < m_sArrColName.Length; i++)
            {
                m_sArrValue[i] = m_sArrValue[i].Trim();
            }
        }
    }
            
}
