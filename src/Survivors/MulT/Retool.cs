/*
 * Shortens the Retool skill's recharge interval to 0.9 and hooks ToolbotStanceSwap.OnEnter so
 * that, after the original runs, both primary skills the state returns are refilled to their
 * maximum stock, skipping any that is missing.
 */
using EntityStates;
using RoR2;
using RoR2.Skills;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Survivors.MulT
{
    public class Retool
    {
        public Retool()
        {
            SkillDef secondaryskill = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ToolbotBodySwap);
            secondaryskill.baseRechargeInterval = 0.9f;
            On.EntityStates.Toolbot.ToolbotStanceSwap.OnEnter += (orig, self) =>
            {
                orig(self);
                // Only the authority sets stock, and only after orig has finished.
                if (self.isAuthority)
                {
                    GenericSkill primaryskill = self.GetPrimarySkill1();
                    if (primaryskill)
                        primaryskill.stock = primaryskill.maxStock;

                    GenericSkill secondaryskill2 = self.GetPrimarySkill2();
                    if (secondaryskill2)
                        secondaryskill2.stock = secondaryskill2.maxStock;
                }
            };
        }
    }

}
