using DevExpress.XtraBars.Navigation;

namespace CydaRo.Win.Solvenix.UIService
{
    public delegate void CommandChangedEventHandler(object sender, CommandChangedEventArgs e);

    /// <summary>
    /// EnumCommand
    /// </summary>
    public enum EnumCommand
    {
        /// <summary>
        /// Values here are implicit, running from None = 0 to LeftTreeNodeClick = 7, so inserting a member
        /// renumbers the ones after it.
        /// </summary>
        None,
        Welcome,
        Data,
        Exponent,
        News,
        Doc,
        Help,
        LeftTreeNodeClick,

        /// <summary>
        /// Explicit numbering leaves 8 to 10 unused.
        /// </summary>
        WelcomeData = 11,
        WelcomeNews = 12,
        WelcomeDatum = 13,
        WelcomeExponent = 14,

        SteelTrade = 101,
        CarbonSteel = 102,
        SpecialSteel = 103,
        StainlessSteel = 104,
        WorldSteel = 105,
        IronOre = 106,
        SteelMills = 107,
        WorldView = 108,
        InternalView = 109,
        DependentTrade = 110
    }

}
