// Stand-in for DevExpress.Utils.Behaviors.BehaviorManager: a component holding control behaviours;
// it adds none.
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public partial class BehaviorManager : Component
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
    }
}
