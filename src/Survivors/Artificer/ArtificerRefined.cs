/*
 * Points the Mage survivor at its refined description token and constructs each Mage skill-change
 * class. It then sets the MageBody prefab's base acceleration to 80.
 */
namespace RainstormRefinery.Survivors.Artificer
{
    public class ArtificerRefined
    {
        public ArtificerRefined()
        {
            Utils.GetAssetPaths.Load<RoR2.SurvivorDef>(Utils.AssetLibrary.SurvivorDef.Mage).descriptionToken += "_REFINERY";
            
            new PlasmaBolt();
            new NanoBomb();
            new IonSurge();
            new SnapFreeze();

            new Flamethrower();

            // The faster you go, the less control you have.
            Utils.GetAssetPaths.Load<UnityEngine.GameObject>(Utils.AssetLibrary.GameObject.MageBody).GetComponent<RoR2.CharacterBody>().baseAcceleration = 80f;
        }
    }
}
