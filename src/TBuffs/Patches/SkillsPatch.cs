using HarmonyLib;
using TrophyBuffs.TBuffs.Utils;

namespace TrophyBuffs.TBuffs.Patches
{
    /// <summary>
    /// Harmony postfix on Skills.GetSkillLevel. For every skill listed in the switch it discards
    /// the value the original method produced. It rebuilds the result from the raw stored level,
    /// plus an optional trophy bonus, then passes it through the player's effect modifiers. Skills
    /// not listed keep the original result untouched.
    /// </summary>
    [HarmonyPatch]
    class SkillsPatch
    {
        //袙褘蹕褌 泻芯谐写邪 懈谐褉芯泻 蟹邪锌褉邪褕懈胁邪械褌 褍褉芯胁械薪褜 薪邪胁褘泻邪.
        [HarmonyPatch(typeof(Skills), "GetSkillLevel")]
        [HarmonyPostfix]
        public static void GetSkillLevel_Postfix(
          Skills __instance,
          Skills.SkillType skillType, // 懈褋褏芯写薪褘泄 锌邪褉邪屑械褌褉 Skills.SkillType 泻芯褌芯褉褘泄 芯褌胁械褔邪械褌 蟹邪 褌懈锌 薪邪胁褘泻邪
          ref float __result // 懈褋褏芯写薪褘泄 锌邪褉邪屑械褌褉 薪邪 胁褘褏芯写械
        )
        {
            // Every case follows the same order: read the raw level, add a bonus only if a
            // matching status effect is present, and always run ModifySkillLevel last. Because the
            // bonus is added before ModifySkillLevel, the game's other effect modifiers act on the
            // boosted level rather than the plain one.
            switch (skillType) //          锌褉芯胁械褉褟械屑 泻邪泻芯泄 懈屑械薪薪芯 薪邪胁褘泻 薪褍卸薪芯 懈蟹屑械薪懈褌褜 懈 胁褘锌芯谢薪褟械屑 写邪谢褜薪械泄褕懈泄 泻芯写. 
            {
                case Skills.SkillType.Axes: //        懈蟹屑械薪械薪懈械 薪邪胁褘泻邪 褌芯锌芯褉褘 (Axes)

                    
                        // This starts again from the stored m_level instead of from __result.
                        // Anything the original method or an earlier postfix wrote into __result
                        // is lost for this skill. The skill's own modifiers are reapplied below so
                        // they are not dropped.
                        float Axes = __instance.GetSkill(skillType).m_level;

                    // 袩褉芯胁械褉泻邪 芯斜胁懈胁泻懈 胁械褌懈写 薪邪 懈谐褉芯泻械. 袝褋谢懈 写邪 芯斜薪芯胁谢褟械屑 薪邪胁褘泻 薪邪 蟹薪邪褔械薪懈械 锌褉懈谢芯卸械薪懈褟.
                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_axes"))
                    {
                            
                            // Worked example: with m_level 20 and a configured bonus of 10, the
                            // value 30 is handed to ModifySkillLevel. Whatever that call produces
                            // from 30 becomes the reported level.
                            Axes += BasicConfigSetup.basicAxesBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                            // ModifySkillLevel takes the level by ref and may change it in place.
                            // The adjusted value must be read back only after this call.
                            __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Axes);
                            __result = Axes; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.
                        

                        // The return is required. Without it, execution falls through to the
                        // advanced check and the unbuffed path, which would apply the effect
                        // modifiers a second time and overwrite __result.
                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    // This is reached only when the basic effect is absent, so the advanced bonus
                    // applies on its own.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_axes"))
                    {

                        Axes += AdvanceConfigSetup.advanceAxesBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Axes);
                        __result = Axes;


                        // Same early exit as the basic branch. It keeps the modifiers from being
                        // applied twice.
                        return;
                    }
                    #endregion
                    // This is the path with no trophy effect. It reproduces the normal level, the
                    // raw level plus effect modifiers, so that __result still reflects active
                    // effects after being recomputed from m_level.
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Axes);
                    __result = Axes;
                    // 肖褍薪泻褑懈褟 屑芯卸械褌 锌械褉械写邪胁邪褌褜 蟹薪邪褔械薪懈械 泻 谢褞斜芯屑褍 薪邪胁褘泻褍 锌芯褝褌芯屑褍 懈屑械芯薪薪芯 褌褍褌 胁褘锌芯谢薪褟械屑 蟹邪斜芯屑懈薪邪薪懈械 薪邪胁褘泻芯胁 斜械蟹 斜芯薪褍褋懈泻芯胁.
                    
                        return;

                // Same rule as Axes: the basic effect takes precedence over the advanced one, and
                // the modifiers are always applied after the bonus.
                case Skills.SkillType.Blocking:
                    
                        float Blocking = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_blocking"))
                    {
                                              
                        Blocking += BasicConfigSetup.basicBlockingBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                            __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Blocking);
                            __result = Blocking; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.
                        



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_blocking"))
                    {

                            Blocking += AdvanceConfigSetup.advanceBlockingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Blocking);
                        __result = Blocking;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Blocking);
                     __result = Blocking;

                        return;

                // Same basic-before-advanced rule as the other skills, keyed on the bloodmagic
                // effect names.
                case Skills.SkillType.BloodMagic:
                    
                        float BloodMagic = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_bloodmagic"))
                    {
                                              
                        BloodMagic += BasicConfigSetup.basicBloodMagicBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                            __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref BloodMagic);
                            __result = BloodMagic; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_bloodmagic"))
                    {

                            BloodMagic += AdvanceConfigSetup.advanceBloodMagicBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref BloodMagic);
                        __result = BloodMagic;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref BloodMagic);
                     __result = BloodMagic;
                        
                        return;


                case Skills.SkillType.Bows:

                    
                        float Bows = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_bows"))
                    {
                                              
                        Bows += BasicConfigSetup.basicBowsBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                            __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Bows);
                            __result = Bows; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_bows"))
                    {
                            Bows += AdvanceConfigSetup.advanceBowsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Bows);
                        __result = Bows;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Bows);
                     __result = Bows;

                        return;

                case Skills.SkillType.Clubs:

                    
                        float Clubs = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_clubs"))
                    {
                                              
                        Clubs += BasicConfigSetup.basicClubsBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Clubs);
                         __result = Clubs; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_clubs"))
                    {
                            Clubs += AdvanceConfigSetup.advanceClubsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Clubs);
                        __result = Clubs;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Clubs);
                     __result = Clubs;

                        return;

                case Skills.SkillType.Crossbows:

                    
                        float Crossbows = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_crossbows"))
                    {
                                              
                        Crossbows += BasicConfigSetup.basicCrossbowsBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Crossbows);
                         __result = Crossbows; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_crossbows"))
                    {

                            Crossbows += AdvanceConfigSetup.advanceCrossbowsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Crossbows);
                        __result = Crossbows;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Crossbows);
                     __result = Crossbows;

                        return;

                case Skills.SkillType.ElementalMagic:

                    
                        float ElementalMagic = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_elementalmagic"))
                    {
                       
                        ElementalMagic += BasicConfigSetup.basicElementalMagicBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref ElementalMagic);
                         __result = ElementalMagic; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_elementalmagic"))
                    {

                            ElementalMagic += AdvanceConfigSetup.advanceElementalMagciBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref ElementalMagic);
                        __result = ElementalMagic;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref ElementalMagic);
                     __result = ElementalMagic;

                        return;

                // The Unarmed skill is keyed on effect names ending in "fist", not "unarmed". The
                // bonus values come from the Fist settings.
                case Skills.SkillType.Unarmed:

                    
                        // The local is named Fists, but it holds the Unarmed skill level.
                        float Fists = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_fist"))
                    {
                      
                        Fists += BasicConfigSetup.basicFistBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Fists);
                         __result = Fists; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_fist"))
                    {

                            Fists += AdvanceConfigSetup.advanceFistBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Fists);
                        __result = Fists;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Fists);
                     __result = Fists;

                        return;
                case Skills.SkillType.Fishing:

                    
                        float Fishing = __instance.GetSkill(skillType).m_level;


                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_fishing"))
                    {
                                  
                     Fishing += BasicConfigSetup.basicFishingBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Fishing);
                         __result = Fishing; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_fishing"))
                    {
                        Fishing += AdvanceConfigSetup.advanceFishingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Fishing);
                        __result = Fishing;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Fishing);
                     __result = Fishing;


                        return;

                // Jump has only one effect and only the basic bonus. No advanced branch exists, so
                // any AdvanceConfigSetup value for jumping is never read here.
                case Skills.SkillType.Jump:

                    
                        float Jump = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    // The effect name has no "basic_" prefix, unlike most skills, but it still
                    // adds the basic bonus.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_jump"))
                    {
                                 
                        Jump += BasicConfigSetup.jumpBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Jump);
                         __result = Jump; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion

                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Jump);
                     __result = Jump;


                        return;

                case Skills.SkillType.Knives:

                    
                        float Knives = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_knives"))
                    {
                                              
                        Knives += BasicConfigSetup.basicKnivesBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Knives);
                         __result = Knives; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_knives"))
                    {
                            Knives += AdvanceConfigSetup.advanceKnivesBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Knives);
                        __result = Knives;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Knives);
                     __result = Knives;

                        return;

                case Skills.SkillType.Pickaxes:

                    
                        float Pickaxes = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_pickaxes"))
                    {
                                             
                        Pickaxes += BasicConfigSetup.basicPickaxesBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Pickaxes);
                         __result = Pickaxes; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_pickaxes"))
                    {
                            Pickaxes += AdvanceConfigSetup.advancePickaxesBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Pickaxes);
                        __result = Pickaxes;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Pickaxes);
                     __result = Pickaxes;
                        
                        return;

                // Riding has only one effect, and it adds the advanced bonus. No basic bonus is
                // ever applied to this skill.
                case Skills.SkillType.Ride://邪写胁邪薪褋 斜邪褎

                    
                        float Riding = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    // The effect name has no "advance_" prefix, but the value added comes from
                    // AdvanceConfigSetup.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_riding"))
                    {
                            Riding += AdvanceConfigSetup.ridingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Riding);
                        __result = Riding;
                        
                        


                        return;
                    }
                    #endregion
                     // Without the riding effect, only the effect modifiers apply, the same as the
                     // unbuffed path of the other skills.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Riding);
                     __result = Riding;
                        
                        return;
                case Skills.SkillType.Run:

                    
                        float Run = __instance.GetSkill(skillType).m_level;
                     
                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_run"))
                    {
                                      
                        Run += BasicConfigSetup.basicRunBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Run);
                         __result = Run; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_run"))
                    {
                            Run += AdvanceConfigSetup.advanceRunBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Run);
                        __result = Run; 
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Run);
                     __result = Run; 


                        return;

                case Skills.SkillType.Polearms:

                    
                        float Polearms = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_polearms"))
                    {
                                                
                        Polearms += BasicConfigSetup.basicPolearmsBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Polearms);
                         __result = Polearms; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_polearms"))
                    {
                            Polearms += AdvanceConfigSetup.advancePolearmsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Polearms);
                        __result = Polearms;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Polearms);
                     __result = Polearms;

                        return;

                case Skills.SkillType.Sneak:

                    
                        float Sneak = __instance.GetSkill(skillType).m_level;

                    
                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_sneak"))
                    {
                                             
                        Sneak += BasicConfigSetup.basicSneakBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Sneak);
                         __result = Sneak; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_sneak"))
                    {
                            Sneak += AdvanceConfigSetup.advanceSneakBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Sneak);
                        __result = Sneak;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Sneak);
                     __result = Sneak;

                        return;

                case Skills.SkillType.Spears:

                    
                        float Spears = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_spears"))
                    {
                                                
                        Spears += BasicConfigSetup.basicSpearsBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Spears);
                        __result = Spears; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_spears"))
                    {
                            Spears += AdvanceConfigSetup.advanceSpearsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Spears);
                        __result = Spears;
                        
                        


                        return;
                    }
                    #endregion

                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Spears);
                         __result = Spears;

                    return;

                case Skills.SkillType.Swim:

                    
                        float Swim = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_swim"))
                    {
                                              
                        Swim += BasicConfigSetup.basicSwimBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Swim);
                         __result = Swim; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_swim"))
                    {
                            Swim += AdvanceConfigSetup.advanceSwimBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Swim);
                        __result = Swim; 
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Swim);
                     __result = Swim; 

                        return;

                case Skills.SkillType.Swords:

                    
                        float Swords = __instance.GetSkill(skillType).m_level;

                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_swords"))
                    {
                                              
                        Swords += BasicConfigSetup.basicSwordsBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Swords);
                         __result = Swords; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_swords"))
                    {
                            Swords += AdvanceConfigSetup.advanceSwordsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Swords);
                        __result = Swords; 
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Swords);
                     __result = Swords;

                        return;

                case Skills.SkillType.WoodCutting:

                    
                        float WoodCutting = __instance.GetSkill(skillType).m_level;

                    
                    #region 袛芯斜邪胁谢械薪懈械 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_woodcutting"))
                    {
                       
                        // Note the config member spelling Woodcutting, while the skill type is
                        // WoodCutting. The effect name is all lowercase.
                        WoodCutting += BasicConfigSetup.basicWoodcuttingBonus.Value; // 写芯斜邪胁谢褟械屑 褎懈泻褋懈褉芯胁邪薪薪芯械 蟹薪邪褔械薪懈械 薪邪胁褘泻 + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref WoodCutting);
                         __result = WoodCutting; // 褋芯褏褉邪薪褟械屑 懈蟹屑械薪械薪懈褟.



                        return;
                        // 胁褘褏芯写懈屑 懈蟹 lot 锌芯褌芯屑褍 褔褌芯 "__result" 褍褋褌邪薪芯胁谢械薪 胁褘褕械. 胁褋械 胁 褎褍薪泻褑懈懈 胁褘锌芯谢薪械薪芯, 写邪谢褜薪械泄褕械泄褕懈泄 泻芯写 薪械 薪褍卸械薪.
                    }
                    #endregion
                    #region 袛芯斜邪胁谢械薪懈械 邪写胁邪薪褋 斜芯薪褍褋邪 泻 薪邪胁褘泻褍
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_woodcutting"))
                    {
                            WoodCutting += AdvanceConfigSetup.advanceWoodcuttingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref WoodCutting);
                        __result = WoodCutting;
                        
                        


                        return;
                    }
                    #endregion
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref WoodCutting);
                     __result = WoodCutting;

                        return;

                // Skill types not listed above return without touching __result. The game's own
                // computed level, including its modifiers, stands as returned.
                default:
                    return;
            }

        }
    }
}
