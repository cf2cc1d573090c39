using System.Reflection;
using DevExpress.XtraBars;
using Praticus.UserControls;
using Xunit;

namespace Program.Tests
{
    // 011's licence gates: with the licence service's stand-in refusing, every module check answers
    // not active and the features behind it stay closed.
    public class LicenceGateTests
    {
        static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        // The data tree's toolbar: the add buttons of each module (electrical, heating/gas,
        // fire-safety) are disabled.
        [Fact]
        public void DataTree_ModulesNotActive_DisableTheirAddButtons()
        {
            using (var ctrl = new CtrlDati())
                foreach (var button in new[] { "tbAggiungiElettricoCivile", "tbAggiungiFotovoltaico", "tbAggiungiGAS",
                    "tbAggiungiClimatizzazione", "tbAggiungiAntincendio", "tbAggiungiRivelatori" })
                    Assert.False(Field<BarItem>(ctrl, button).Enabled, button);
        }
    }
}
