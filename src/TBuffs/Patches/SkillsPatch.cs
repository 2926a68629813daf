/*
 * Makes the skill level the game reports for a player include a fixed bonus whenever the player
 * carries a matching named status effect. A single Harmony postfix on Skills.GetSkillLevel
 * switches on the requested skill type. For each handled type it reads the skill's stored m_level
 * and adds one bonus, taken from BasicConfigSetup or AdvanceConfigSetup depending on which effect
 * the player's SEMan reports. It then passes the sum through SEMan.ModifySkillLevel and writes the
 * outcome into __result. The basic effect is checked first and returns at once, so a player
 * holding both effects of one skill gets only the basic bonus. Skill types absent from the switch
 * keep the value the original method returned.
 */
using HarmonyLib;
using TrophyBuffs.TBuffs.Utils;

namespace TrophyBuffs.TBuffs.Patches
{
    /// <summary>
    /// The bare attribute on the class lets Harmony's attribute scanning pick the class up. The
    /// method it patches is named by the attributes on the postfix itself.
    /// </summary>
    [HarmonyPatch]
    class SkillsPatch
    {
        //Вызывается когда игрок запрашивает уровень навыка.
        [HarmonyPatch(typeof(Skills), "GetSkillLevel")]
        [HarmonyPostfix]
        public static void GetSkillLevel_Postfix(
          Skills __instance,
          Skills.SkillType skillType, // исходный параметр Skills.SkillType который отвечает за тип навыка
          ref float __result // исходный параметр на выходе
        )
        {
            // The postfix runs after the original GetSkillLevel has returned. No handled case
            // reads the incoming __result. Each one rebuilds the value from m_level and overwrites
            // __result, so the original's number is replaced rather than added to. Every case ends
            // in return, so no case falls through into the next.
            switch (skillType) //          проверяем какой именно навык нужно изменить и выполняем дальнейший код. 
            {
                // Axes sets the pattern every other case repeats. Read m_level, then try the basic
                // effect, then the advanced effect, then neither. Each branch calls
                // ModifySkillLevel once and assigns __result once.
                case Skills.SkillType.Axes: //        изменение навыка топоры (Axes)

                    
                        // The level comes straight from the skill's m_level field, not from
                        // __result. The float local is a copy, so adding a bonus to it never
                        // changes the stored skill or what is saved with it.
                        float Axes = __instance.GetSkill(skillType).m_level;

                    // Проверка обвивки ветид на игроке. Если да обновляем навык на значение приложения.
                    #region Добавление бонуса к навыку
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_axes"))
                    {
                            
                            // Worked example: m_level 20 and basicAxesBonus 5 give 25 before
                            // modifiers. The config Value is read on every call and not cached
                            // here. Nothing clamps the sum, so a negative setting lowers the
                            // reported level.
                            Axes += BasicConfigSetup.basicAxesBonus.Value; // добавляем фиксированное значение навык + m_level.
                            // The bonus is added before this call. Whatever the player's active
                            // effects do to the level through ModifySkillLevel is therefore
                            // applied to the raised value, not to m_level alone.
                            __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Axes);
                            // The modified local becomes the method's return value. Callers of
                            // GetSkillLevel see this number and not the original result.
                            __result = Axes; // сохраняем изменения.
                        

                        // Leaving here is what keeps the advanced check below from running. With
                        // both effects active, m_level 20, basic 5 and advanced 10, the result is
                        // 25 before modifiers, never 35.
                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // This is reached only when the basic axes effect is missing, so the advanced
                    // bonus is used only on its own. The two bonuses never stack.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_axes"))
                    {

                        // Example: m_level 20 with advanceAxesBonus 10 gives 30 before
                        // ModifySkillLevel.
                        Axes += AdvanceConfigSetup.advanceAxesBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Axes);
                        __result = Axes;


                        return;
                    }
                    #endregion
                    // With neither effect present, the level is still rebuilt as m_level passed
                    // through ModifySkillLevel. The postfix therefore decides the axes result in
                    // every case, not only when a bonus applies.
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Axes);
                    __result = Axes;
                    // Функция может передавать значение к любому навыку поэтому имеонно тут выполняем забоминание навыков без бонусиков.
                    
                        return;

                // Blocking follows the axes pattern exactly: basic effect first, advanced second,
                // plain level otherwise.
                case Skills.SkillType.Blocking:
                    
                        // A new local is declared per case. Each case's variable lives in the
                        // switch's shared scope, so every case needs its own name.
                        float Blocking = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // HaveStatusEffect is called with the effect's name string. The branch is
                    // taken only if the exact name matches an effect the player currently has.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_blocking"))
                    {
                                              
                        // Example: m_level 15 plus a basicBlockingBonus of 3 gives 18 before
                        // modifiers.
                        Blocking += BasicConfigSetup.basicBlockingBonus.Value; // добавляем фиксированное значение навык + m_level.
                            __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Blocking);
                            __result = Blocking; // сохраняем изменения.
                        



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Reached only without the basic blocking effect, so blocking gets at most one
                    // of the two bonuses.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_blocking"))
                    {

                            Blocking += AdvanceConfigSetup.advanceBlockingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Blocking);
                        __result = Blocking;
                        
                        


                        return;
                    }
                    #endregion
                     // With no matching effect, the unbonused level still goes through
                     // ModifySkillLevel before being returned.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Blocking);
                     __result = Blocking;

                        return;

                // BloodMagic has both a basic and an advanced effect and follows the same
                // three-way order.
                case Skills.SkillType.BloodMagic:
                    
                        // The level is read again from GetSkill on each call. Level gains since
                        // the last call are picked up without any caching here.
                        float BloodMagic = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // The basic check wins whenever both blood magic effects are active, because
                    // its branch returns first.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_bloodmagic"))
                    {
                                              
                        // Example: m_level 40 and basicBloodMagicBonus 5 give 45 before modifiers.
                        BloodMagic += BasicConfigSetup.basicBloodMagicBonus.Value; // добавляем фиксированное значение навык + m_level.
                            __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref BloodMagic);
                            __result = BloodMagic; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Checked only after the basic effect proved absent.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_bloodmagic"))
                    {

                            // Example: m_level 40 and advanceBloodMagicBonus 10 give 50 before
                            // ModifySkillLevel.
                            BloodMagic += AdvanceConfigSetup.advanceBloodMagicBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref BloodMagic);
                        __result = BloodMagic;
                        
                        


                        return;
                    }
                    #endregion
                     // The fallback path: no bonus, only the player's own modifiers.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref BloodMagic);
                     __result = BloodMagic;
                        
                        return;


                // Bows uses its own pair of effect names and config entries. Changing one skill's
                // numbers does not affect any other case.
                case Skills.SkillType.Bows:

                    
                        // The local starts at the stored level. Only this copy is raised.
                        float Bows = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // The first match returns. Holding the advanced bows effect alongside the
                    // basic one has no extra effect.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_bows"))
                    {
                                              
                        // Example: m_level 10 plus basicBowsBonus 5 gives 15 before
                        // ModifySkillLevel runs.
                        Bows += BasicConfigSetup.basicBowsBonus.Value; // добавляем фиксированное значение навык + m_level.
                            __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Bows);
                            __result = Bows; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Only evaluated when the basic bows effect is missing.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_bows"))
                    {
                            Bows += AdvanceConfigSetup.advanceBowsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Bows);
                        __result = Bows;
                        
                        


                        return;
                    }
                    #endregion
                     // Without either bows effect, the result is just the stored level after the
                     // player's modifiers.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Bows);
                     __result = Bows;

                        return;

                // Clubs mirrors the pattern: basic, then advanced, then the plain level.
                case Skills.SkillType.Clubs:

                    
                        float Clubs = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // The basic clubs effect is tested first, so its bonus takes precedence.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_clubs"))
                    {
                                              
                        // Example: m_level 30 plus basicClubsBonus 4 gives 34.
                        Clubs += BasicConfigSetup.basicClubsBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Clubs);
                         __result = Clubs; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Reached only if the basic clubs effect is absent.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_clubs"))
                    {
                            Clubs += AdvanceConfigSetup.advanceClubsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Clubs);
                        __result = Clubs;
                        
                        


                        return;
                    }
                    #endregion
                     // The no-bonus path still calls ModifySkillLevel, so other effects that alter
                     // clubs keep working.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Clubs);
                     __result = Clubs;

                        return;

                // Crossbows follows the same order of checks as the cases above.
                case Skills.SkillType.Crossbows:

                    
                        float Crossbows = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // The basic effect name decides the first branch. If it is present, the
                    // advanced branch is never checked.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_crossbows"))
                    {
                                              
                        // Example: m_level 25 with basicCrossbowsBonus 5 gives 30 before
                        // modifiers.
                        Crossbows += BasicConfigSetup.basicCrossbowsBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Crossbows);
                         __result = Crossbows; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Only runs when the basic crossbows effect is not active.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_crossbows"))
                    {

                            Crossbows += AdvanceConfigSetup.advanceCrossbowsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Crossbows);
                        __result = Crossbows;
                        
                        


                        return;
                    }
                    #endregion
                     // The plain crossbows level, with modifiers but no bonus.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Crossbows);
                     __result = Crossbows;

                        return;

                // ElementalMagic keeps the same three-step order. Its advanced bonus is read from
                // advanceElementalMagciBonus.
                case Skills.SkillType.ElementalMagic:

                    
                        float ElementalMagic = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // The basic elemental magic effect takes precedence over the advanced one.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_elementalmagic"))
                    {
                       
                        // Example: m_level 12 plus basicElementalMagicBonus 3 gives 15.
                        ElementalMagic += BasicConfigSetup.basicElementalMagicBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref ElementalMagic);
                         __result = ElementalMagic; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_elementalmagic"))
                    {

                            // This reads advanceElementalMagciBonus, the entry this case uses for
                            // its advanced bonus.
                            ElementalMagic += AdvanceConfigSetup.advanceElementalMagciBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref ElementalMagic);
                        __result = ElementalMagic;
                        
                        


                        return;
                    }
                    #endregion
                     // When no elemental magic effect is present, only ModifySkillLevel shapes the
                     // result.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref ElementalMagic);
                     __result = ElementalMagic;

                        return;

                // The Unarmed skill type is matched here. Its effect names and config entries use
                // the word fist.
                case Skills.SkillType.Unarmed:

                    
                        // The local for the Unarmed skill is named Fists and starts at that
                        // skill's m_level.
                        float Fists = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // Matches the basic fist effect. It must be present under exactly this name
                    // for the basic bonus to apply.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_fist"))
                    {
                      
                        // Example: m_level 8 plus basicFistBonus 5 gives 13 before modifiers.
                        Fists += BasicConfigSetup.basicFistBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Fists);
                         __result = Fists; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Checked only without the basic fist effect.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_fist"))
                    {

                            Fists += AdvanceConfigSetup.advanceFistBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Fists);
                        __result = Fists;
                        
                        


                        return;
                    }
                    #endregion
                     // The Unarmed fallback: stored level plus the player's modifiers.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Fists);
                     __result = Fists;

                        return;
                // Fishing follows the same basic, advanced, plain order.
                case Skills.SkillType.Fishing:

                    
                        // The Fishing local starts from the stored fishing level each time the
                        // game asks.
                        float Fishing = __instance.GetSkill(skillType).m_level;


                    #region Добавление бонуса к навыку
                    // The basic fishing effect wins if both fishing effects are active.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_fishing"))
                    {
                                  
                     // Example: m_level 5 plus basicFishingBonus 5 gives 10.
                     Fishing += BasicConfigSetup.basicFishingBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Fishing);
                         __result = Fishing; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Only reached when the basic fishing effect is not held.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_fishing"))
                    {
                        Fishing += AdvanceConfigSetup.advanceFishingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Fishing);
                        __result = Fishing;
                        
                        


                        return;
                    }
                    #endregion
                     // With no fishing effect, the result is the modified stored level.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Fishing);
                     __result = Fishing;


                        return;

                // Jump has only one effect and only the basic bonus. No advanced branch exists, so
                // any AdvanceConfigSetup value for jumping is never read here.
                case Skills.SkillType.Jump:

                    
                        // Jump reads its stored level like every other case.
                        float Jump = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // The only effect checked for Jump. Its name carries no basic or advance part.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_jump"))
                    {
                                 
                        // Example: m_level 20 plus jumpBonus 5 gives 25 before modifiers.
                        Jump += BasicConfigSetup.jumpBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Jump);
                         __result = Jump; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion

                     // Without the jump effect, the level passes through ModifySkillLevel
                     // unchanged by any bonus.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Jump);
                     __result = Jump;


                        return;

                // Knives uses the full two-effect pattern again.
                case Skills.SkillType.Knives:

                    
                        float Knives = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // The basic knives effect is tested first, and its branch returns at once.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_knives"))
                    {
                                              
                        // Example: m_level 18 plus basicKnivesBonus 2 gives 20.
                        Knives += BasicConfigSetup.basicKnivesBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Knives);
                         __result = Knives; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Only evaluated when the basic knives effect is missing.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_knives"))
                    {
                            Knives += AdvanceConfigSetup.advanceKnivesBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Knives);
                        __result = Knives;
                        
                        


                        return;
                    }
                    #endregion
                     // Knives with no bonus effect: the modified stored level is returned.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Knives);
                     __result = Knives;

                        return;

                // Pickaxes follows the same order as the other two-effect skills.
                case Skills.SkillType.Pickaxes:

                    
                        float Pickaxes = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // The basic pickaxes effect takes precedence over the advanced one.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_pickaxes"))
                    {
                                             
                        // Example: m_level 35 plus basicPickaxesBonus 5 gives 40 before modifiers.
                        Pickaxes += BasicConfigSetup.basicPickaxesBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Pickaxes);
                         __result = Pickaxes; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Reached only when the basic pickaxes effect is absent.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_pickaxes"))
                    {
                            Pickaxes += AdvanceConfigSetup.advancePickaxesBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Pickaxes);
                        __result = Pickaxes;
                        
                        


                        return;
                    }
                    #endregion
                     // The pickaxes fallback still applies the player's own modifiers.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Pickaxes);
                     __result = Pickaxes;
                        
                        return;

                // Ride has one effect only, so it has two outcomes: bonus or plain level.
                case Skills.SkillType.Ride://адванс баф

                    
                        // The local is named Riding and holds the Ride skill's stored level.
                        float Riding = __instance.GetSkill(skillType).m_level;

                    #region Добавление адванс бонуса к навыку
                    // The effect name has no "advance_" prefix, but the value added comes from
                    // AdvanceConfigSetup.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_riding"))
                    {
                            // Example: m_level 10 plus ridingBonus 15 gives 25 before
                            // ModifySkillLevel.
                            Riding += AdvanceConfigSetup.ridingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Riding);
                        __result = Riding;
                        
                        


                        return;
                    }
                    #endregion
                     // Without the riding effect, only the stored level and modifiers are used.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Riding);
                     __result = Riding;
                        
                        return;
                // Run returns to the two-effect pattern.
                case Skills.SkillType.Run:

                    
                        // The run level is read fresh from GetSkill.
                        float Run = __instance.GetSkill(skillType).m_level;
                     
                    #region Добавление бонуса к навыку
                    // The basic run effect is tested before the advanced one.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_run"))
                    {
                                      
                        // Example: m_level 50 plus basicRunBonus 5 gives 55.
                        Run += BasicConfigSetup.basicRunBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Run);
                         __result = Run; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Only checked when the basic run effect is not present.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_run"))
                    {
                            Run += AdvanceConfigSetup.advanceRunBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Run);
                        __result = Run; 
                        
                        


                        return;
                    }
                    #endregion
                     // Run with no bonus: stored level through ModifySkillLevel.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Run);
                     __result = Run; 


                        return;

                // Polearms repeats the basic, advanced, plain sequence.
                case Skills.SkillType.Polearms:

                    
                        float Polearms = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // If the basic polearms effect is present, its branch returns and the advanced
                    // check is skipped.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_polearms"))
                    {
                                                
                        // Example: m_level 22 plus basicPolearmsBonus 3 gives 25.
                        Polearms += BasicConfigSetup.basicPolearmsBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Polearms);
                         __result = Polearms; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Evaluated only without the basic polearms effect.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_polearms"))
                    {
                            Polearms += AdvanceConfigSetup.advancePolearmsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Polearms);
                        __result = Polearms;
                        
                        


                        return;
                    }
                    #endregion
                     // The polearms fallback keeps other modifiers working with no bonus added.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Polearms);
                     __result = Polearms;

                        return;

                // Sneak follows the same pattern as the cases above.
                case Skills.SkillType.Sneak:

                    
                        float Sneak = __instance.GetSkill(skillType).m_level;

                    
                    #region Добавление бонуса к навыку
                    // The basic sneak effect takes precedence when both sneak effects are active.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_sneak"))
                    {
                                             
                        // Example: m_level 14 plus basicSneakBonus 6 gives 20.
                        Sneak += BasicConfigSetup.basicSneakBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Sneak);
                         __result = Sneak; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Reached only when the basic sneak effect is missing.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_sneak"))
                    {
                            Sneak += AdvanceConfigSetup.advanceSneakBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Sneak);
                        __result = Sneak;
                        
                        


                        return;
                    }
                    #endregion
                     // With neither sneak effect, only ModifySkillLevel alters the stored level.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Sneak);
                     __result = Sneak;

                        return;

                // Spears keeps the basic-first order.
                case Skills.SkillType.Spears:

                    
                        float Spears = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // A match on the basic spears effect ends the method inside this branch.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_spears"))
                    {
                                                
                        // Example: m_level 30 plus basicSpearsBonus 5 gives 35 before modifiers.
                        Spears += BasicConfigSetup.basicSpearsBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Spears);
                        __result = Spears; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Only tested when the basic spears effect is absent.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_spears"))
                    {
                            Spears += AdvanceConfigSetup.advanceSpearsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Spears);
                        __result = Spears;
                        
                        


                        return;
                    }
                    #endregion

                         // The spears fallback: no bonus, only the player's modifiers.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Spears);
                         __result = Spears;

                    return;

                // Swim uses the same three-way order.
                case Skills.SkillType.Swim:

                    
                        float Swim = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // The basic swim effect is tested first and wins over the advanced one.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_swim"))
                    {
                                              
                        // Example: m_level 45 plus basicSwimBonus 5 gives 50.
                        Swim += BasicConfigSetup.basicSwimBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Swim);
                         __result = Swim; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Reached only without the basic swim effect.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_swim"))
                    {
                            Swim += AdvanceConfigSetup.advanceSwimBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Swim);
                        __result = Swim; 
                        
                        


                        return;
                    }
                    #endregion
                     // Without a swim effect, the modified stored level is returned.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Swim);
                     __result = Swim; 

                        return;

                // Swords follows the pattern unchanged.
                case Skills.SkillType.Swords:

                    
                        float Swords = __instance.GetSkill(skillType).m_level;

                    #region Добавление бонуса к навыку
                    // The basic swords effect takes precedence, because its branch returns first.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_swords"))
                    {
                                              
                        // Example: m_level 60 plus basicSwordsBonus 5 gives 65 before
                        // ModifySkillLevel.
                        Swords += BasicConfigSetup.basicSwordsBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Swords);
                         __result = Swords; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    // Checked only when the basic swords effect is not held.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_swords"))
                    {
                            Swords += AdvanceConfigSetup.advanceSwordsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Swords);
                        __result = Swords; 
                        
                        


                        return;
                    }
                    #endregion
                     // The swords fallback applies modifiers to the unbonused level.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref Swords);
                     __result = Swords;

                        return;

                // WoodCutting is the last handled skill and uses the same order.
                case Skills.SkillType.WoodCutting:

                    
                        // The local starts from the stored woodcutting level.
                        float WoodCutting = __instance.GetSkill(skillType).m_level;

                    
                    #region Добавление бонуса к навыку
                    // The basic woodcutting effect is checked first, so the two bonuses never
                    // stack.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_woodcutting"))
                    {
                       
                        // Example: m_level 33 plus basicWoodcuttingBonus 7 gives 40.
                        WoodCutting += BasicConfigSetup.basicWoodcuttingBonus.Value; // добавляем фиксированное значение навык + m_level.
                         __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref WoodCutting);
                         __result = WoodCutting; // сохраняем изменения.



                        return;
                        // выходим из lot потому что "__result" установлен выше. все в функции выполнено, дальнейшейший код не нужен.
                    }
                    #endregion
                    #region Добавление адванс бонуса к навыку
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_woodcutting"))
                    {
                            // Example: m_level 33 plus advanceWoodcuttingBonus 10 gives 43 before
                            // modifiers.
                            WoodCutting += AdvanceConfigSetup.advanceWoodcuttingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref WoodCutting);
                        __result = WoodCutting;
                        
                        


                        return;
                    }
                    #endregion
                     // Without either woodcutting effect, only ModifySkillLevel changes the stored
                     // level.
                     __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref WoodCutting);
                     __result = WoodCutting;

                        return;

                // Any skill type not listed above leaves __result as the original method set it.
                // ModifySkillLevel is not called a second time for those types.
                default:
                    return;
            }

        }
    }
}
