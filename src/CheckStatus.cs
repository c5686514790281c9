using System;

namespace DeclarationChecker
{
    /// <summary>
    /// состояние Датафайла
    /// </summary>
    [Flags]
    public enum CheckStatus
    {
        /// <summary>
        /// Неопределен
        /// </summary>
        None = 0,
        /// <summary>
        /// Соотвествует всем требованиям    
        /// </summary>
        Success = 1,
        /// <summary>
        /// Содержит ошибки
        /// </summary>
        Error = 2,
        /// <summary>
        /// Содержит фатальные ошибки
        /// </summary>
        FatalError = 4,
    }
}
