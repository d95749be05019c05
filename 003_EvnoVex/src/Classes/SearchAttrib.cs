/*
 * An attribute that may be placed on any code element and carries search settings: a binding
 * source name, whether searching is allowed, which kind of data holder is involved, a unique field
 * and a table caption. Every property is a plain read/write wrapper over its backing field, and
 * IsAttrib offers a static type test on any Attribute.
 */
using System;

namespace EvnoVex.Classes
{
    [AttributeUsage(AttributeTargets.All)]
    class SearchAttrib:Attribute
    {
        #region Members

        private string m_strBindingSourceName = "";
        /// <summary>
        /// Defaults to true, so an attribute applied without naming this property marks its target
        /// as searchable.
        /// </summary>
        private bool m_SupportSearching = true;
        /// <summary>
        /// The three kind flags are independent and all start false; nothing here stops more than
        /// one being set at once.
        /// </summary>
        private bool m_IsDataTable = false;
        private bool m_IsBindingSource = false;
        private bool m_IsDataSet = false;
        private string m_strUniqueField = "";
        private string m_strTableCaption = "";
        
        #endregion
        #region Constructors

        #endregion
        #region Properties

        public string BindingSourceName
        {
            get { return m_strBindingSourceName; }
            set { m_strBindingSourceName = value; }
        }

        public bool SupportSearching
        {
            get{return m_SupportSearching;}
            set{m_SupportSearching = value;}
        }

        public bool IsDataTable
        {
            get{return m_IsDataTable;}
            set{m_IsDataTable = value;}
        }

        public bool IsBindingSource
        {
            get{return m_IsBindingSource;}
            set{m_IsBindingSource = value;}
        }

        public bool IsDataSet
        {
            get{return m_IsDataSet;}
            set{m_IsDataSet = value;}
        }

        public string UniqueField
        {
            get{return m_strUniqueField;}
            set{m_strUniqueField = value;}
        }

        public string TableCaption
        {
            get{return m_strTableCaption;}
            set{m_strTableCaption = value;}
        }
        #endregion
        #region Methods

        /// <summary>
        /// Returns true for a SearchAttrib or any subclass of it; a null argument returns false
        /// because the is test fails on null.
        /// </summary>
        public static bool IsAttrib(Attribute attrib) 
        {
            if(attrib is SearchAttrib ) 
            {
                return true;				
            } //if		
            return false;
        } //IsAttrib
        
        #endregion
    }
}
