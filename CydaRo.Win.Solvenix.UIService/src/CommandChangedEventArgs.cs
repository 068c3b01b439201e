/*
 * Carries a change from one EnumCommand to another, together with optional loosely typed payload
 * values (source, data, tag, text, key) that callers set after construction. Only the constructors
 * set NewCommand, and OldCommand can also be changed from inside this assembly.
 */
using System;

namespace CydaRo.Win.Solvenix.UIService
{
    public class CommandChangedEventArgs : EventArgs
    {

        #region - Constructors -
        public CommandChangedEventArgs(EnumCommand oldCmd, EnumCommand newCmd)
        {
            OldCommand = oldCmd;
            NewCommand = newCmd;
        }

        /// <summary>
        /// Use this form when there is no previous command: OldCommand becomes EnumCommand.None, so
        /// handlers see None followed by newCmd.
        /// </summary>
        public CommandChangedEventArgs(EnumCommand newCmd)
        {
            OldCommand = EnumCommand.None;
            NewCommand = newCmd;
        }
        #endregion

        #region - Properties -
        private EnumCommand _OldCommand;

        /// <summary>
        /// 原始命令
        /// </summary>
        public EnumCommand OldCommand
        {
            get { return _OldCommand; }
            // Writable only inside this assembly, so code here can replace the previous command
            // after construction, while other assemblies can only read it.
            internal set { _OldCommand = value; }
        }

        private EnumCommand _NewCommand;

        /// <summary>
        /// 改变后的命令
        /// </summary>
        public EnumCommand NewCommand
        {
            get { return _NewCommand; }
            private set { _NewCommand = value; }
        }

        private object _Source;

        public object Source
        {
            get { return _Source; }
            set { _Source = value; }
        }

        private object _Data;

        public object Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private object _Tag;
        public object Tag
        {
            get { return _Tag; }
            set { _Tag = value; }
        }

        private string _Text;  
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        private string _Key;
        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }

        #endregion 
    }
}
