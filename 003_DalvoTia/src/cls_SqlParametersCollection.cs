/*
 * Typed list built on CollectionBase: both Add overloads store a cls_SqlParameter, and the indexer
 * casts items back to that type.
 */
using System;
using System.Data;
using System.Collections;


namespace DalvoTia
{
    public class cls_SqlParametersCollection : CollectionBase
    {

        public virtual void Add(cls_SqlParameter iparam)
        {
            // Add to inner list.  
            this.List.Add(iparam);
        }

        /// <summary>
        /// Column names are not checked, so a duplicate name becomes another entry.
        /// </summary>
        public virtual void Add(String columnName, Object value, DbType dbType)
        {
            cls_SqlParameter param = new cls_SqlParameter();
            param.ColumnName = columnName;
            param.Value = value;
            param.DbType = dbType;

            this.List.Add(param);
        }

        public virtual cls_SqlParameter this[int Index]
        {
            get
            {
                return (cls_SqlParameter)this.List[Index];
            }
        }
    }
}
