// Stand-in additions for DevExpress: BehaviorManager is initialised by the designers
// (ISupportInitialize BeginInit/EndInit) as the real component is; it holds no behaviours.
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public partial class BehaviorManager : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
