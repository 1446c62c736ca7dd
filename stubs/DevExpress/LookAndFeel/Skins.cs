// Stand-in for DevExpress skinning (DevExpress.LookAndFeel.UserLookAndFeel, DevExpress.Skins.SkinManager,
// DevExpress.UserSkins.BonusSkins): styling only, so these hold the chosen skin name and the list of
// registered skins and draw nothing.
using System.Collections.Generic;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; private set; } = "DevExpress Style";
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public static bool AllowFormSkins { get; private set; }
        public List<string> Skins { get; } = new List<string> { "DevExpress Style" };
        public static void EnableFormSkins() { AllowFormSkins = true; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }
        public static void Register() { Registered = true; }
    }
}
