namespace Evsatra.Base.DBUtility
{
    /// <summary>
    /// 参数类型
    /// </summary>
    public enum ParameterType : byte
    {
        /// <summary>
        /// string
        /// </summary>
        String = 1,
        /// <summary>
        /// int
        /// </summary>
        Int,
        /// <summary>
        /// List_string
        /// </summary>
        List_String,
        /// <summary>
        /// List_String[]
        /// </summary>
        List_Strings,

        /// <summary>
        /// List_Object
        /// </summary>
        List_Object,
        /// <summary>
        /// List_Object[]
        /// </summary>
        List_Objects,

        /// <summary>
        /// DbParameter
        /// </summary>
        DbParameter,
        /// <summary>
        /// DbParameter[]
        /// </summary>
        DbParameters,

        /// <summary>
        /// CommandType
        /// </summary>
        CommandType,
        /// <summary>
        /// List SqlPara
        /// </summary>
        List_SqlPara,

        /// <summary>
        /// DbTransaction
        /// </summary>
        DbTransaction,

        /// <summary>
        /// List_DbParameter
        /// </summary>
        List_DbParameter,
        /// <summary>
        /// List_DbParameters
        /// </summary>
        List_DbParameters,

        /// <summary>
        /// bool
        /// </summary>
        Boolean
    }
}
