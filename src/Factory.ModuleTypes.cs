using Link.Cob.LinkInterfaces;

namespace LinkConfiguration
{
    internal partial class Factory
    {
        /// <summary>
        /// The two kinds of analogue input module, under the names the screens compare
        /// Factory.CurrentModuleType with: the mA input (4-20 mA transmitters) and the mV input
        /// (bridge sensors).
        /// </summary>
        internal static class ModuleTypes
        {
            internal const ModuleType eModule_AIMl002_mA = ModuleType.AIM_MA;

            internal const ModuleType eModule_AIMl002_mV = ModuleType.AIM_MV;
        }
    }
}
