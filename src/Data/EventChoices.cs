/*
 * Wires the event panels' choice buttons from a table of text rules keyed by each panel script's
 * class name. AddChoices reads a panel's rule, splits it into clauses of pages and choices, and
 * finds each page as a child of the panel, with no page meaning the panel itself. For each choice,
 * AddChoice gets a button and binds every named method of the panel script to that button's
 * onClick. Methods without parameters become plain UnityAction listeners; a method with a
 * parameter gets a typed UnityAction with an argument taken from the rule text or the button's own
 * GameObject. The panel's pages, and any objects named before "=", must already exist under the
 * panel when AddChoices runs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// The buttons of the event panels: each choice an event script offers is a button on the page the
/// script shows before it, calling the script as the panel prefab's button does.
/// </summary>
public partial class GameData
{
    /// <summary>
    /// The choices on each panel's pages, by script: "page page: choice choice; page: choice". A
    /// choice is a public method of the script; its button is named after the method, or is the
    /// panel's own object named before "=" (a Button field, a GameObject that is the button, a card
    /// face). "Method(argument)" passes the argument the script tests for; a method that takes a
    /// GameObject gets the clicked object itself. "Resend+Leave" is one button making both calls.
    /// Choices before any page are on the panel itself.
    /// </summary>
    static readonly Dictionary<string, string> eventChoices = new Dictionary<string, string>
    {
        ["ABeautifulDay"] = "initialArea: Continue Leave; passedArea: Leave",
        ["ABusinessProposal"] = "initialArea: payBtn=PayGold Steal Leave; stealArea: Fight; payArea afterFightArea: Leave",
        ["ASimpleWarning"] = "initialArea: ContinueForth GoAround; continueArea: payBtn=PayGold LeaveWithFight; aroundArea: Leave",
        ["AStrangeAlter"] = "initialArea: SelectEquipment Leave; chooseArea: selectEquipBtn=ChoseItem Leave; UpgradeArea: TakeUpgrade Leave; "
            + "goldarea: LeaveWithGold; randomArea: LeaveWithRandomGear Leave; nothingArea DestroyArea: Leave",
        ["AbandonedFarmhouse"] = "initialArea: GoToHouse Resend+Leave Leave; atDoorArea: FindNoise SearchRoom; searchGoblin: SearchFightGoblin; "
            + "roomFight: SearchFight; roomItem: TakeItemLeave Leave; roomPotion: TakePotionLeave Leave; searchGold: Leave",
        ["AbandonedMines"] = "initialArea: ContinueForth Resend+Leave Leave; seven: sevenButton=SevenTakeItem; startArea one two three four five six "
            + "seven eight nine ten eleven twelve thirteen fourteen fifteen sixteen seventeen eighteen nineteen: DiveDown Leave; twenty fainted: Leave",
        ["Alchemist"] = "initialArea: ToInitial Leave; CheckOut: EnterShop potionTests=Help Leave; "
            + "shopArea: leftBtn=LastPotion rightBtn=NextPotion purchaseBtn=PurchasePotion BackToShopFromShop; helpArea: DrinkFirst BackToShopFromTests; "
            + "drinkFirst: DrinkSecond BackToShopFromTests; drinkSecond: DrinkLast BackToShopFromTests; drinkLast: BackToShopFromTests",
        ["AnUnwelcomeCompanion"] = "Leave",
        ["AnUnwelcomeObstacle"] = "Leave",
        ["AncientTome"] = "initialArea: StartReading Leave; firstReadArea: readingTwo StopReading; secondReadArea: readingThird StopReading; "
            + "thirdReadArea: ReadingFour StopReading; fourthReadArea: FinishReading StopReading; fifthReadArea: StopReading; rewardArea: selectCardBtn=LeaveWithCard",
        ["ArcaneRobbery"] = "initialArea: ContinueForth; passedArea: Leave; secondArea: SetEffect",
        ["ArtifactByCardType"] = "initialArea: SelectCardScreen Leave; cardSelectArea: selectCardBtn=SacrificeCard Leave; rewardArea: GainArtifact TakeHealth",
        ["Campfire"] = "initialArea: Continue Leave; passedArea: LeaveWith Leave",
        ["Champion"] = "initialArea: FightChampion Resend+Leave Leave; fightWonNotUnlockedArea: UnlockChamp GetRewards Leave; "
            + "fightWonNotUnlockedRewardArea fightWonUnlocked: Leave",
        ["ConsumedByLight"] = "Leave",
        ["CrossRoads"] = "initialArea: TryToLeave ToBadArea; leaveFirstArea: EnterFight ToBadArea; badArea: ToGoodArea; goodArea: Leave",
        ["CursedCastle"] = "initialArea: Disrupt Leave; disruptArea: FightCultist; victoryArea: victoryLeave",
        ["CursedChurchOne"] = "initialArea: Disrupt Resend+Leave Leave; disruptArea: FightCultist; victoryArea: victoryLeave",
        ["CursedChurchTwo"] = "initialArea: Disrupt Leave; disruptArea: FightCultist; victoryArea: victoryLeave",
        ["DeathsCAllEvent"] = "initialArea: FightDeath; victoryArea: Leave",
        ["DesertedCamp"] = "initial: CheckCamp Leave; fight: LeaveWithFight; gold: LeaveWithGold; potion: LeaveWithPotion Leave; equipment: LeaveWithEquipment Leave",
        ["DrinkingGame"] = "initialArea: enterGame=EnterGame Leave; drinkingArea: Drink; winnerArea loserArea: Leave",
        ["DroppedBagOfGold"] = "initial: TurnIn Take Leave; TurnIngood: TakeEquipment Leave; TakeGood: LeaveWithGold; TakeBad: PayFine; TurnInBad: Leave",
        ["EmbracetheDarkness"] = "Leave",
        ["EndlessRain"] = "initialArea: WaitRain PassThrough; tavernArea: tavernGameBtn=PlayGame IgnoreGame; healArea taverGameWin taverGamelose "
            + "taverGameIgnore training waitIdle passThroughNothing passThroughSick passThroughEnergized passThroughLost passThroughPotion: Leave",
        ["EnemyOutpost"] = "initialArea: Attack Resend+Leave Leave; FightArea: FightCultist",
        ["FallingStar"] = "GoAfterIt Leave",
        ["Fishingday"] = "initialArea: KeepFishing Leave; magicArea: SpareMagicFish EatMagicFish; necklaceArea: necklaceTakeBtn=TakeNecklace; "
            + "ringArea: ringTakeBtn=TakeRing; catchArea magicSpareArea magicEatArea necklaceArea ringArea nothingArea: KeepFishing Leave; fightArea: LeaveWithFight",
        ["Gambler"] = "initialArea: ApproachTable Leave; initialAreaTwo: oneHundred=AcceptBet(100) twoHundred=AcceptBet(200) threeHunded=AcceptBet(300) Leave; "
            + "GameArea: cards0=SelectCard cards1=SelectCard cards2=SelectCard chooseButton=ChooseCard; wonArea lossArea: Leave",
        ["GrandQuestTwo"] = "EnterFight",
        ["GraveRobbers"] = "initialArea: Interupt DontDisturb Resend+Leave; fightArea: Fight; leaveArea: Leave",
        ["HealingSpring"] = "Leave",
        ["HeroDilema"] = "initialArea: Continue Leave; passedArea: ContinueGood; goodEquipmentArea: LeaveWithEquipment Leave; badArea goodBoonArea: Leave",
        ["HolyRites"] = "initialArea: blessingBtn=GainBlessing healingBtn=GainHealing donateBtn=Donated purifyBtn=Purify Leave; "
            + "blessingArea healingArea donateGoodArea donateBadArea: Leave",
        ["HungerSrikes"] = "initialArea: Continue(fish) Continue(deer) Continue(forage) Leave; fishCaught deerHunted foraged failed: Leave",
        ["InjuredTraveler"] = "initialScreen: potionButton=GivePotion UseSkill Leave; cardSelectScreen: selectCardBtn=SacrificeCard Leave; "
            + "cardRewardCardScreen: cardObjs0=SelectREwardCard cardObjs1=SelectREwardCard cardObjs2=SelectREwardCard takeCardBtn=LeaveWithCard; "
            + "potionRewardScreen cardRewardStatScreen: AddArcana AddExpertise AddPower; cardRewardFail: Leave",
        ["KnifeInTheDark"] = "FightCultist Leave",
        ["LegendaryBlacksmith"] = "initialArea: offerBtn=OfferGold Leave; questionArea: ChoiceMade(protect) ChoiceMade(glory) ChoiceMade(kill) ChoiceMade(cratos); "
            + "rewardArea: TakeItem",
        ["LostHorse"] = "initialArea: AttemptToCatch Leave; failArea victoryArea: Leave",
        ["LostInWoods"] = "initialArea: ContinueForth; passedArea: Leave; secondArea: SetEffect",
        ["LostLetter"] = "initialArea: CheckOutbody Leave; checkArea: FightEnemy Leave; victoryArea: SeachSack GetLetters; searchSack: LeaveWithGold; "
            + "getLetter: LeaveWithLetter",
        ["LostLettersTwo"] = "initialArea: TellNews Leave; secondArea: AcceptInvite Leave; thirdArea: ViewRing; finalArea: LeaveWithItem Leave",
        ["LostOutpost"] = "initialArea: FightCultist Resend+Leave Leave; victoryArea: victoryLeave",
        ["Mercenary"] = "initialArea: Hire Leave; hireArea: oneBattle=Onefight twoBattle=TwoFight threeBattle=ThreeFight fiveBattle=Fivefight "
            + "tenBattle=TenFight forLife=Forever Leave",
        ["MerryMinstrel"] = "initialArea: fiftyBtn=Continue(fifty) hundredBtn=Continue(hundred) hundredfiftyBtn=Continue(hundredFifty) Leave; "
            + "fifty hundred hundredFifty: Leave",
        ["MimicChest"] = "initialArea: OpenChest Leave; artifactArea: GainArtifact Leave; GoldArea: TakeGold; cardArea: TakeCard Leave; "
            + "fightEvent: EnterFight; trapArea equipmentArea: Leave",
        ["Mired"] = "initialArea: ContinueForth; failedFirst: FailedGold RemoveEquipment; passedArea failedGold failedEquipment: Leave",
        ["MistakenIdentity"] = "Leave",
        ["Monk"] = "initialArea: Nothing twoHundred=Two fourHundred=Four eightHundred=Eight; nothingArea twodArea fourArea eightArea: Leave",
        ["MurderOfCrows"] = "initialArea: Continue Leave; fightArea: LeaveWithFight; bodyArea: BuryBody SearchBody; buryBodyArea searchBodyArea: Leave",
        ["MysteriousStranger"] = "Leave",
        ["OldShrine"] = "initial: ChoiceMade(gold) ChoiceMade(speed) ChoiceMade(power) ChoiceMade(arcana) Leave; nothing something goldScreen: Leave",
        ["Oracle"] = "initialArea: paybtn=PayGold Leave; potionArea: TakePotion Leave; oracleBoonArea: LeaveWithBoon; campBossArea eventNameArea: Leave",
        ["Pantheon"] = "initialArea: itemBtn=GetItem blessingBtn=GetBoon Leave; itemArea: TakeItem; blessingArea: Leave",
        ["Patrol"] = "initialArea: TurnedIn Lie; passedArea: LeaveWithEquipment Leave; turnedIn failedFirst: Leave",
        ["PracticeDummy"] = "initialArea: SpendTime(1) SpendTime(3) SpendTime(5) Leave; passedArea: Power Arcana Expertise; failedArea: Leave",
        ["Raid"] = "initialArea: Help FirstLoot Resend+Leave Leave; helpArea: HelpFight; lootFindGold: ContinueWithGold; lootFindItem: ContinueWithItem; "
            + "lootFindNothing: ContinueWithNothing; lootcontinue: LoorAgain Leave; fightLeader: BadFight",
        ["RandomTavern"] = "initialArea: EnterTavern Leave",
        ["RiseFromYourGrave"] = "initialArea: TestPower TestExpertise TestArcana; powerFail expertiseFail arcanaFail: Continue; "
            + "powerSuccess expertiseSuccess arcanaSuccess: Leave; fight: Fight",
        ["RunicCircle"] = "initialArea: SelectRune(yellow) SelectRune(purple) SelectRune(green) SelectRune(red) SelectRune(blue) Leave; resultArea: Leave",
        ["SanctuaryEvent"] = "initialArea: accept=AcceptDeal Leave; revealArea: ChooseCard; selectArea: selectCardBtn=LeaveWithCard",
        ["StrangeBerries"] = "initialArea: EatBerries Leave; eatArea: Leave",
        ["TheFallenStar"] = "initalArea: TouchObj Leave; touchSurge starBuffArea nothingArea randomBoonArea: Leave",
        ["TheGrandQuest"] = "initialArea: Continue Leave; passedArea: Leave",
        ["TheLegion"] = "weakArea: LeaveWithItem Leave; strongArea: Aide Leave; aidArea: FirstFight+SetFirstFight Leave; "
            + "firstWin: SecondFight+SetSecondfight Leave; secondWin: ThirdFight+SetThirdFight Leave; thirdWin: FourthFight+SetFourthFight Leave; "
            + "fourthWin: FifthFight+SetFifthFight Leave; fifthWin: SixthFight+SetSixthFight Leave; sixthWin: SeventhFight+SetSeventhFight Leave; "
            + "seventhWin: EightFight+SetEightFight Leave; winArea: LeaveAWinner",
        ["ThePriceOfKarma"] = "initialArea: OpenChest Leave; fightArea: FightEnemy; nothingArea goldArea: Leave",
        ["TheScentOfFood"] = "initialArea: EatFood Leave; fightArea: LeaveWithFight; passedArea sickArea: Leave",
        ["UndeadAttack"] = "initialArea: SaveThem Resend+Leave Leave; fightEvent: Fight",
        ["UnfortunateAdventurer"] = "initialArea: SearchEquipment SearchBag BuryBody Leave; EquipmentArea: TakeEquipment Leave; searchCardarea: TakePotion Leave; "
            + "equipmentCurseArea searchGoldArea searchCardNothingArea buryNothingArea buryBoonArea: Leave",
        ["WanderingCardMerchant"] = "initialArea: ViewCard Leave; cardArea: purchaseButton=PurchaseCard Leave",
        ["WanderingMerchant"] = "initialArea: ViewItem Leave; equipmentArea: purchaseButton=PurchaseItem Leave",
        ["WanderingTrader"] = "initialScreen: UseSkill Leave; cardSelectScreen: selectCardBtn=SacrificeCard Leave; "
            + "cardRewardCardScreen: cardObjs0=SelectREwardCard cardObjs1=SelectREwardCard cardObjs2=SelectREwardCard takeCardBtn=LeaveWithCard",
        ["WanderingTrainer"] = "initialArea: purchaseButton=AcceptOffer Leave; rewardScreen: IncreaseArcana IncreasePower IncreaseExpertise",
        ["WishingWell"] = "initialArea: throwBtn=ThrowCoin Leave; newCardsObj: LeaveWithCard Leave; "
            + "randoStatObj energyBoostObj healObj moreHealthObh shieldsObj nothingObj: Leave",
        ["XMarksTheSpot"] = "initialArea: ContinueToGold; goldArea: ContinueToCard; cardAra: TakeCardAndContinue DontTakeCardAndContinue; "
            + "equipmentArea: GainItem Leave",
        ["chickenChase"] = "initialArea: Catch Leave; catchArea: Leave",
    };

    /// <summary>Puts the panel's choices on its pages, once its pages and Button fields are made.</summary>
    static void AddChoices(Component panel)
    {
        // The lookup uses the runtime type's short name, so a subclass of a listed script finds no
        // entry under its base class's name.
        if (!eventChoices.TryGetValue(panel.GetType().Name, out string choices))
        {
            // A panel script with no entry gets no buttons from here.
            return;
        }
        // Clauses keep their leading space after ';', for example " passedArea: Leave". The
        // empty-entry splits below absorb that space.
        foreach (string clause in choices.Split(';'))
        {
            // With no colon, parts has one element that holds the choices. With a colon, parts[0]
            // holds the pages and the last element holds the choices.
            string[] parts = clause.Split(':');
            // "payArea afterFightArea: Leave" gives the pages ["payArea", "afterFightArea"], and
            // the same choices go on both. A clause with no colon, such as "GoAfterIt Leave",
            // gives the single page "" and so targets the panel.
            string[] pages = parts.Length > 1 ? parts[0].Split(' ', StringSplitOptions.RemoveEmptyEntries) : new[] { "" };
            // Each page listed in a clause gets its own copy of every choice button in that
            // clause.
            foreach (string page in pages)
            {
                // Transform.Find with a bare name searches only the panel's direct children, so
                // each page must sit directly under the panel.
                Transform on = page == "" ? panel.transform : panel.transform.Find(page);
                // The same choice text is split again for each page, because every page needs
                // separate buttons.
                foreach (string choice in parts[parts.Length - 1].Split(' ', StringSplitOptions.RemoveEmptyEntries))
                {
                    // Choices are added in the order written, so a page's buttons are created in
                    // that order too.
                    AddChoice(panel, on, choice);
                }
            }
        }
    }

    /// <summary>
    /// Makes or reuses one button on the page and binds each "+"-joined call of the choice text to
    /// the panel instance's method of that name.
    /// </summary>
    static void AddChoice(Component panel, Transform page, string choice)
    {
        // "payBtn=PayGold" gives ["payBtn", "PayGold"], so the object named payBtn becomes the
        // button. "Resend+Leave" has no "=" and stays a single element.
        string[] named = choice.Split('=');
        // The call list is always the last "=" part. "Resend+Leave" gives ["Resend", "Leave"],
        // which means two listeners on one button.
        string[] calls = named[named.Length - 1].Split('+');
        // The button is either an existing named object or a new one from Blanks.Blank. Both
        // branches assign it before any listener is added.
        Button button;
        // A name before "=" means the button is an object already in the panel's hierarchy, not a
        // newly made one.
        if (named.Length > 1)
        {
            // The named object is looked for first among the page's children and then among the
            // panel's direct children. This lets a shared object such as selectCardBtn sit at the
            // panel root.
            GameObject own = (page.Find(named[0]) ?? panel.transform.Find(named[0])).gameObject;
            // Passing false keeps the object's local position, rotation and scale values under its
            // new parent, rather than its world placement. Once reparented, the page shows or
            // hides the object along with itself.
            own.transform.SetParent(page, false);
            // Activating the object makes a button that was hidden in the hierarchy visible
            // whenever its page is shown.
            own.SetActive(true);
            // An existing Button is reused. Otherwise one is added, which turns objects such as
            // Gambler's cards0 card face into clickable buttons.
            button = own.GetComponent<Button>() ?? own.AddComponent<Button>();
        }
        else
        {
            // An unnamed choice takes the first call's method name for Blanks.Blank. For
            // "Resend+Leave" the name passed is "Resend".
            button = (Button)Blanks.Blank(typeof(Button), calls[0], page);
        }
        // Listeners are added in the order the calls are written, so "FirstFight+SetFirstFight"
        // registers FirstFight before SetFirstFight.
        foreach (string call in calls)
        {
            // "AcceptBet(100)" becomes "AcceptBet(100" and then ["AcceptBet", "100"]. "Leave"
            // becomes ["Leave"], with no argument element.
            string[] method = call.TrimEnd(')').Split('(');
            // Type.GetMethod(string) looks only at public methods, which matches the rule that a
            // choice is a public method of the panel script.
            MethodInfo take = panel.GetType().GetMethod(method[0]);
            // Only the count and the first parameter's type are used below.
            ParameterInfo[] parameters = take.GetParameters();
            // A method without parameters needs no argument, so the rule text must not give one in
            // parentheses.
            if (parameters.Length == 0)
            {
                // The delegate is bound to this panel instance. A click therefore calls the method
                // on the panel that owns the page.
                button.onClick.AddListener((UnityAction)Delegate.CreateDelegate(typeof(UnityAction), panel, take));
                // Skips the argument path, which needs a method[1] or a GameObject parameter.
                continue;
            }
            // The first parameter's type chooses both the argument value and the generic
            // UnityAction type.
            Type type = parameters[0].ParameterType;
            // A GameObject parameter gets the button's own object, so cards0=SelectCard passes the
            // clicked card face. Otherwise the text is converted to the parameter type, for
            // example "100" to int 100 for AcceptBet, or "fish" unchanged for a string parameter.
            // The invariant culture keeps number parsing the same on every device locale.
            object argument = type == typeof(GameObject) ? button.gameObject : Convert.ChangeType(method[1], type, CultureInfo.InvariantCulture);
            // MakeGenericType builds UnityAction<T> from the parameter type, for example
            // UnityAction<int> for AcceptBet. The delegate is then bound to the panel and handed
            // to AddPersistentListener together with the argument worked out above.
            button.onClick.AddPersistentListener(Delegate.CreateDelegate(typeof(UnityAction<>).MakeGenericType(type), panel, take), argument);
        }
    }
}
