/*
 * Maps a command value to a newly created control derived from HandleControlBase, building a fresh
 * instance on every call with no shared state. Both overloads map the listed commands to the same
 * control types, and any other command falls back to a DataUserControl that receives the command.
 */
namespace CydaRo.Win.Solvenix.UIService
{
    using CydaRo.Win.Solvenix.UIService.UserControls;

    public class HandleCreator
    {
        /// <summary>
        /// Returns null for EnumCommand.None, so callers must check the result before using it.
        /// </summary>
        public static HandleControlBase CreateControl(EnumCommand cmd)
        {
            // This early return keeps None out of the fallback at the end, which would otherwise
            // build a DataUserControl for it.
            if (cmd == EnumCommand.None)
            {
                return null;
            }
            switch (cmd)
            {
                case EnumCommand.Exponent:
                    return new ExponentUserControl();

                case EnumCommand.Data:
                    return new DataUserControl();

                case EnumCommand.News:
                    return new NewsUserControl();

                case EnumCommand.Doc:
                    return new DocUserControl();

                case EnumCommand.Help:
                    return new HelpUserControl();

                case EnumCommand.Welcome:
                    return new WelcomeUserControl();

                case EnumCommand.WelcomeData:
                    return new WelcomeDataControl();

                // WelcomeDatum produces a WelcomeDocSubControl.
                case EnumCommand.WelcomeDatum:
                    return new WelcomeDocSubControl();

                case EnumCommand.WelcomeExponent:
                    return new WelcomeExpSubControl();

                case EnumCommand.WelcomeNews:
                    return new WelcomeNewsSubControl();
            }
            // Commands without a case arrive here, and the command is passed to the constructor,
            // unlike the parameterless Data case.
            return new DataUserControl(cmd);
        }

        /// <summary>
        /// subCommand is used only for Welcome and ignored for every other command. None has no
        /// check here, so it reaches the fallback as DataUserControl(None) instead of null.
        /// </summary>
        public static HandleControlBase CreateControl(EnumCommand cmd, EnumCommand subCommand)
        {
            switch (cmd)
            {
                case EnumCommand.Welcome:
                    return new WelcomeUserControl(subCommand);

                case EnumCommand.Exponent:
                    return new ExponentUserControl();

                case EnumCommand.Data:
                    return new DataUserControl();

                case EnumCommand.News:
                    return new NewsUserControl();

                case EnumCommand.Doc:
                    return new DocUserControl();

                case EnumCommand.Help:
                    return new HelpUserControl();

                case EnumCommand.WelcomeData:
                    return new WelcomeDataControl();

                case EnumCommand.WelcomeDatum:
                    return new WelcomeDocSubControl();

                case EnumCommand.WelcomeExponent:
                    return new WelcomeExpSubControl();

                case EnumCommand.WelcomeNews:
                    return new WelcomeNewsSubControl();
            }
            return new DataUserControl(cmd);
        }
    }
}
