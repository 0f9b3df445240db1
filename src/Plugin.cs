/*
 * Registers two assets with the loader plugin declared as a dependency, one per helper, each
 * through its own pipeline built from the runtime stage context; setup does nothing.
 */
using System.Collections;
using BepInEx;
using Stratum;
using Stratum.Jobs;
using System.Collections.Generic;
using UnityEngine;

namespace Talrovio.Meat_and_Melons_MVP;

[BepInPlugin("Talrovio.Meat_and_Melons_MVP", "Meat_and_Melons_MVP", "1.0.5")]
[BepInDependency("h3vr.otherloader")]
public sealed class Plugin : StratumPlugin {
    public override void OnSetup(IStageContext<Empty> ctx) {
    }

    public override IEnumerator OnRuntime(IStageContext<IEnumerator> ctx) {
        // Item data is registered before the late unordered items.
        RegisterItemData(new AssetPipeline<IEnumerator>(ctx));
        RegisterLateItems(new AssetPipeline<IEnumerator>(ctx));
        // The coroutine ends right after both registrations without yielding any value.
        yield break;
    }

    internal void RegisterItemData(AssetPipeline<IEnumerator> pipeline) {
        pipeline.AddAsset(
            "h3vr.otherloader",
            "item_data",
            "any_mvp"
        );
    }
    
    internal void RegisterLateItems(AssetPipeline<IEnumerator> pipeline) {
        pipeline.AddAsset(
            "h3vr.otherloader",
            "item_unordered_late",
            "late_any_mvp"
        );
    }
}
