using System;
using System.Collections.Generic;

namespace EvsaTra.Socket.DataSync.Model
{
    /// <summary>
    /// 参数类型
    /// </summary>
    public enum ParameterType : Byte
    {

        /// <summary>
        /// 字符串类
        /// </summary>
        String = 1,
        /// <summary>
        /// 数字型
        /// </summary>
        Int,
        /// <summary>
        /// 字符串列表
        /// </summary>
        List_String = 3,
        /// <summary>
        /// 字符串数组列表
        /// </summary>
        List_Strings = 4,
        /// <summary>
        /// 对象数组
        /// </summary>
        List_Object = 5,
        /// <summary>
        /// 对象数组
        /// </summary>
        List_Objects = 6,
        /// <summary>
        /// 参数对象
        /// </summary>
        DbParameter = 7,
        /// <summary>
        /// 参数对象列表
        /// </summary>
        DbParameters = 8,
        /// <summary>
        /// CommandType
        /// </summary>
        CommandType = 9,
        /// <summary>
        /// List-SqlPara
        /// </summary>
        List_SqlPara = 10,
        /// <summary>
        /// DbTransaction
        /// </summary>
        DbTransaction = 11,
        /// <summary>
        /// 参数集合
        /// </summary>
        List_DbParameter = 12,
        /// <summary>
        /// 多个参数集合
        /// </summary>
        List_DbParameters = 13,
        /// <summary>
        /// Boolean
        /// </summary>
        Boolean = 14
    }
}
