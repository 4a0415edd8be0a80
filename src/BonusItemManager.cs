/*
 * Keeps one lookup between bubble items and the level numbers that unlock them, built once in
 * Awake into two dictionaries that mirror each other. Callers reach it through the static
 * Instance. LevelNumToUnlock reads the item-to-level table, and getBonusFromLevelNum reads the
 * level-to-item table. Both tables are empty until Awake has run, so lookups made before then get
 * the "not found" results. LevelNumToUnlock also checks GlobalManager first, so a purchase of all
 * items overrides the table.
 */
using UnityEngine;
using System.Collections.Generic;
using Ionic.Zlib;



public class BonusItemManager : MonoBehaviour {

    /// <summary>
    /// Set by the first Awake to run; any later copy destroys itself, so this stays the surviving
    /// object for the rest of the session. It is null until that first Awake.
    /// </summary>
    private static BonusItemManager instance = null;
    public static BonusItemManager Instance {
        get{return instance;}
    }
    /// <summary>
    /// Maps a level number to an item and is used by getBonusFromLevelNum. Keys must be unique,
    /// because Dictionary.Add throws ArgumentException on a repeated key during Awake.
    /// </summary>
    Dictionary<int , GlobalEnums.enumBubbleItem> bonus = new Dictionary<int , GlobalEnums.enumBubbleItem>();
    /// <summary>
    /// Maps an item to a level number and is used by LevelNumToUnlock. It is the inverse of bonus,
    /// so any entry added or changed here needs the matching entry there, or the two lookups will
    /// disagree.
    /// </summary>
    Dictionary<GlobalEnums.enumBubbleItem,int> bonusLst = new Dictionary<GlobalEnums.enumBubbleItem,int>();

    void Awake() {
        //Check if there is already an instance
        if (instance!=null  &&  instance!=this){
            // A second copy removes both its component and its GameObject, then returns before
            // touching the tables. The surviving instance's dictionaries are therefore never
            // filled twice, which would throw on the repeated keys.
            Destroy(this);
            Destroy(this.gameObject);
            return;
        }
        instance = this;
        // Keeps the manager alive across scene loads, so the tables are built only once.
        DontDestroyOnLoad(this);
        // The three eye entries use negative values. LevelNumToUnlock clamps them to 0, so they
        // report as unlocked from the start, while getBonusFromLevelNum returns them only for
        // those exact negative inputs. The other entries run 10, 50, then every 100 from 150 to
        // 5550.
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBEyeLeft, -10);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBEyeRight, -11);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBEyeCenter, -12);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemPowerstar, 10);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemCrown, 50);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemStereoGlasses, 150);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemAfroWig2, 250);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemCowboyHat, 350);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemSunGlasses, 450);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemPatrickHat, 550);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemBowTie, 650);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemBombMesh, 750);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemWizardHat, 850);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemMaskHat, 950);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemTricornerHat, 1050);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemHeartGlasses, 1150);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemSantaHat, 1250);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemWomanHat, 1350);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemCaptainHat, 1450);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemWig, 1550);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemAfroWig, 1650);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemFuturGlasses, 1750);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemHeadphone, 1850);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemHornRight, 1950);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemHornLeft, 2050);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemBunnyEars, 2150);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemGraduationCap, 2250);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemBaseballHelmet, 2350);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemCartmanCap, 2450);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemRoadCone, 2550);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemPoliceCap, 2650);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemRobocop, 2750);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemStanCap, 2850);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemMustache, 2950);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBitemHumanEarRight, 3050);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemHumanEarLeft, 3150);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemPropellerHat, 3250);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemNurseHat, 3350);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemFoxEarRight, 3450);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemFoxEarLeft, 3550);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemAntennaLeft, 3650);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemAntennaCenter, 3750);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemAntennaRight, 3850);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemMustache2, 3950);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemArrow, 4050);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemDunce, 4150);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemMotoHelmet, 4250);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemFrankenstein, 4350);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemGogglesGlasses, 4450);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemHairManga, 4550);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemGhost, 4650);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemGauloisHat, 4750);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemHachiMaki, 4850);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemPirateHat, 4950);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemShoes, 5050);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemPigNose, 5150);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemCriniere, 5250);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemAngel, 5350);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemClown, 5450);
        bonusLst.Add(GlobalEnums.enumBubbleItem.BBItemVampire, 5550);
        
        // Same pairs as above with key and value swapped; each level number appears once here,
        // which keeps the reverse lookup unambiguous.
        bonus.Add(-10, GlobalEnums.enumBubbleItem.BBEyeLeft);
        bonus.Add(-11, GlobalEnums.enumBubbleItem.BBEyeRight);
        bonus.Add(-12, GlobalEnums.enumBubbleItem.BBEyeCenter);
        bonus.Add(10, GlobalEnums.enumBubbleItem.BBItemPowerstar);
        bonus.Add(50, GlobalEnums.enumBubbleItem.BBItemCrown);
        bonus.Add(150, GlobalEnums.enumBubbleItem.BBItemStereoGlasses);
        bonus.Add(250, GlobalEnums.enumBubbleItem.BBItemAfroWig2);
        bonus.Add(350, GlobalEnums.enumBubbleItem.BBItemCowboyHat);
        bonus.Add(450, GlobalEnums.enumBubbleItem.BBItemSunGlasses);
        bonus.Add(550, GlobalEnums.enumBubbleItem.BBItemPatrickHat);
        bonus.Add(650, GlobalEnums.enumBubbleItem.BBItemBowTie);
        bonus.Add(750, GlobalEnums.enumBubbleItem.BBItemBombMesh);
        bonus.Add(850, GlobalEnums.enumBubbleItem.BBItemWizardHat);
        bonus.Add(950, GlobalEnums.enumBubbleItem.BBItemMaskHat);
        bonus.Add(1050, GlobalEnums.enumBubbleItem.BBItemTricornerHat);
        bonus.Add(1150, GlobalEnums.enumBubbleItem.BBItemHeartGlasses);
        bonus.Add(1250, GlobalEnums.enumBubbleItem.BBItemSantaHat);
        bonus.Add(1350, GlobalEnums.enumBubbleItem.BBItemWomanHat);
        bonus.Add(1450, GlobalEnums.enumBubbleItem.BBItemCaptainHat);
        bonus.Add(1550, GlobalEnums.enumBubbleItem.BBItemWig);
        bonus.Add(1650, GlobalEnums.enumBubbleItem.BBItemAfroWig);
        bonus.Add(1750, GlobalEnums.enumBubbleItem.BBItemFuturGlasses);
        bonus.Add(1850, GlobalEnums.enumBubbleItem.BBItemHeadphone);
        bonus.Add(1950, GlobalEnums.enumBubbleItem.BBItemHornRight);
        bonus.Add(2050, GlobalEnums.enumBubbleItem.BBItemHornLeft);
        bonus.Add(2150, GlobalEnums.enumBubbleItem.BBItemBunnyEars);
        bonus.Add(2250, GlobalEnums.enumBubbleItem.BBItemGraduationCap);
        bonus.Add(2350, GlobalEnums.enumBubbleItem.BBItemBaseballHelmet);
        bonus.Add(2450, GlobalEnums.enumBubbleItem.BBItemCartmanCap);
        bonus.Add(2550, GlobalEnums.enumBubbleItem.BBItemRoadCone);
        bonus.Add(2650, GlobalEnums.enumBubbleItem.BBItemPoliceCap);
        bonus.Add(2750, GlobalEnums.enumBubbleItem.BBItemRobocop);
        bonus.Add(2850, GlobalEnums.enumBubbleItem.BBItemStanCap);
        bonus.Add(2950, GlobalEnums.enumBubbleItem.BBItemMustache);
        bonus.Add(3050, GlobalEnums.enumBubbleItem.BBitemHumanEarRight);
        bonus.Add(3150, GlobalEnums.enumBubbleItem.BBItemHumanEarLeft);
        bonus.Add(3250, GlobalEnums.enumBubbleItem.BBItemPropellerHat);
        bonus.Add(3350, GlobalEnums.enumBubbleItem.BBItemNurseHat);
        bonus.Add(3450, GlobalEnums.enumBubbleItem.BBItemFoxEarRight);
        bonus.Add(3550, GlobalEnums.enumBubbleItem.BBItemFoxEarLeft);
        bonus.Add(3650, GlobalEnums.enumBubbleItem.BBItemAntennaLeft);
        bonus.Add(3750, GlobalEnums.enumBubbleItem.BBItemAntennaCenter);
        bonus.Add(3850, GlobalEnums.enumBubbleItem.BBItemAntennaRight);
        bonus.Add(3950, GlobalEnums.enumBubbleItem.BBItemMustache2);
        bonus.Add(4050, GlobalEnums.enumBubbleItem.BBItemArrow);
        bonus.Add(4150, GlobalEnums.enumBubbleItem.BBItemDunce);
        bonus.Add(4250, GlobalEnums.enumBubbleItem.BBItemMotoHelmet);
        bonus.Add(4350, GlobalEnums.enumBubbleItem.BBItemFrankenstein);
        bonus.Add(4450, GlobalEnums.enumBubbleItem.BBItemGogglesGlasses);
        bonus.Add(4550, GlobalEnums.enumBubbleItem.BBItemHairManga);
        bonus.Add(4650, GlobalEnums.enumBubbleItem.BBItemGhost);
        bonus.Add(4750, GlobalEnums.enumBubbleItem.BBItemGauloisHat);
        bonus.Add(4850, GlobalEnums.enumBubbleItem.BBItemHachiMaki);
        bonus.Add(4950, GlobalEnums.enumBubbleItem.BBItemPirateHat);
        bonus.Add(5050, GlobalEnums.enumBubbleItem.BBItemShoes);
        bonus.Add(5150, GlobalEnums.enumBubbleItem.BBItemPigNose);
        bonus.Add(5250, GlobalEnums.enumBubbleItem.BBItemCriniere);
        bonus.Add(5350, GlobalEnums.enumBubbleItem.BBItemAngel);
        bonus.Add(5450, GlobalEnums.enumBubbleItem.BBItemClown);
        bonus.Add(5550, GlobalEnums.enumBubbleItem.BBItemVampire);

    }
	
    // 1 - get Number of level to  unlock this bonus
    public int  LevelNumToUnlock(GlobalEnums.enumBubbleItem item){
        // When all items have been bought, the table is skipped and every item, listed or not,
        // reports 0.
        if(GlobalManager.Instance.BoughtAllItems)
            return 0;
        
        // Items absent from the table get 1000 * 10000 = 10,000,000, a level number far above any
        // listed entry.
        int levelNum = (1000* 10000);
        if(bonusLst.ContainsKey(item)){
            levelNum = bonusLst[item];
            // Only the eye entries are negative. For example, BBEyeRight maps to -11 and returns
            // 0, while BBItemCrown returns 50 unchanged.
            if(levelNum < 0)levelNum = 0;
        }else{
            levelNum = (1000* 10000);
        }

        return levelNum;
    }

    /// <summary>
    /// Does an exact-match lookup: a level number that unlocks an item returns that item, and
    /// anything else returns null. For example, 150 gives BBItemStereoGlasses, while 151 or 0 give
    /// null.
    /// </summary>
    public GlobalEnums.enumBubbleItem? getBonusFromLevelNum(int lvlNum){
        GlobalEnums.enumBubbleItem? item = null;
        if(bonus.ContainsKey(lvlNum)){
            return  bonus[lvlNum];
        }
        return item;
    }
	
}
