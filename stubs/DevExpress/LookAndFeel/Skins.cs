// Stand-in for DevExpress skinning (DevExpress.LookAndFeel.UserLookAndFeel, DevExpress.Skins.SkinManager,
// DevExpress.UserSkins.BonusSkins): styling only, so these hold the list of registered skins and
// draw nothing.
using System.Collections.Generic;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public void SetSkinStyle(string skinName) { }
    }
}

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public List<string> Skins { get; } = new List<string> { "DevExpress Style" };
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}
