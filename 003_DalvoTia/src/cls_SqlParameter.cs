/*
 * Plain holder for one column name, its value and its DbType. Instances are filled directly or by
 * cls_SqlParametersCollection.Add, and are passed in collections to the cls_DB Insert, Update,
 * Delete and Select methods.
 */
namespace DalvoTia
{
    /// <summary>
    /// Зависит от конкретной базы, поэтому просим указывать тип как в ней
    /// </summary>
    public class cls_SqlParameter
    {
        private string _columnName;
        private object _value;
        /// <summary>
        /// Left unset, it holds DbType.AnsiString, the enum's zero value.
        /// </summary>
        private System.Data.DbType _dbType;
 
        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
            }
        }
        
        public string ColumnName
        {
            get
            {
                return _columnName;
            }
            set
            {
                _columnName = value;
            }
        }

        public System.Data.DbType DbType
        {
            get
            {
                return _dbType;
            }
            set
            {
                _dbType = value;
            }
        }
        public cls_SqlParameter()
        {
        }
        
    }
}
