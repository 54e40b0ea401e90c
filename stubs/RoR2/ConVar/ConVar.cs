// Stand-in for the game's RoR2.ConVar namespace (RoR2 assembly): BaseConVar; no game logic.
namespace RoR2.ConVar
{
    public abstract class BaseConVar
    {
        public abstract string GetString();
    }
}
