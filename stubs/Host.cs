// Stand-ins for the host, Unity, BepInEx, Stratum and OtherLoader: it starts the plugin and runs its stages.
using System.Collections;
using Stratum;

// Runs the plugin's setup stage, then steps its runtime enumerator to the end, both given args[0]
// as folder.
var plugin = new Talrovio.Meat_and_Melons_MVP.Plugin();
plugin.OnSetup(new StageContext<Empty>(args[0]));
var runtime = plugin.OnRuntime(new StageContext<IEnumerator>(args[0]));
while (runtime.MoveNext()) {
}

namespace UnityEngine {
}

namespace BepInEx {
    public class BepInPlugin(string guid, string name, string version) : System.Attribute {
    }

    public class BepInDependency(string guid) : System.Attribute {
    }
}

namespace Stratum {
    public struct Empty {
    }

    public interface IStageContext<T> {
        string Folder { get; }
    }

    public record StageContext<T>(string Folder) : IStageContext<T>;

    public abstract class StratumPlugin {
        public abstract void OnSetup(IStageContext<Empty> ctx);
        public abstract IEnumerator OnRuntime(IStageContext<IEnumerator> ctx);
    }
}

namespace Stratum.Jobs {
    public class AssetPipeline<T>(IStageContext<T> ctx) {
        public void AddAsset(string plugin, string loader, string path) {
            var bytes = System.IO.File.ReadAllBytes(System.IO.Path.Combine(ctx.Folder, path));
            System.Console.WriteLine($"{plugin} {loader}: {path}, {bytes.Length} bytes");
        }
    }
}
