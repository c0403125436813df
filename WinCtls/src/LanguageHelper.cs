/*
 * Holds the interface language as one process-wide static value; it starts as CHS, and any caller
 * may read or replace it without a check.
 */
namespace WinCtls
{
    /// <summary>
    /// 程序界面语言
    /// </summary>
    public static class LanguageHelper
    {
        public enum Language
        {
            CHS,
            CHT,
            ENG,
            ZHO,
            CN,
            EN
        }

        private static Language _appLanguage = Language.CHS;

        /// <summary>
        /// 当前程序语言
        /// </summary>
        public static Language AppLanguage
        {
            get { return _appLanguage; }
            set { _appLanguage = value; }
        }
    }
}
