// Stand-in for the game's PalmBlastProjectileController (RoR2 assembly, global namespace, as HookGen's On.PalmBlastProjectileController shows):
// members the plug-in calls, no game logic.
using RoR2;
using RoR2.Projectile;
using UnityEngine.Networking;

public class PalmBlastProjectileController : NetworkBehaviour
{
    public float damageCoefficient;
    public float bonusDamageCoefficientPerStack;
    public float allyHealingPercent;
    public float bonusAllyHealingPercentPerStack;
    public float barrierPercent;
    public float hitDelay;
    public float hitDelayTimer;
    public int charactersHit;
    public CharacterBody ownerBody;
    public SeekerController seekerController;
    public ProjectileController projectileController;
    public ProjectileSimple projectileSimple;
}
