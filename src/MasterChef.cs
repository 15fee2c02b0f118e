using BepInEx;
using UnityEngine;
using JotunnLib.Entities;
using JotunnLib.Managers;
using System;

namespace MasterChef
{
    /// <summary>
    /// The first argument is the plugin's unique id. The JotunnLib hard dependency stops the plugin
    /// loading when JotunnLib is absent.
    /// </summary>
    [BepInPlugin("obmevio.MasterChef", "MasterChef", "1.0.0")]
    [BepInDependency("com.bepinex.plugins.jotunnlib", BepInDependency.DependencyFlags.HardDependency)]
    public class MasterChef : BaseUnityPlugin
    {
        /// <summary>
        /// Registration is split into two events: prefabs are created first, and items and recipes
        /// are then registered against them.
        /// </summary>
        private void Awake()
        {
            // Subscribes only; nothing is registered here, because the game's object and prefab
            // tables are not ready yet during Awake.
            ObjectManager.Instance.ObjectRegister += registerObjects;
            PrefabManager.Instance.PrefabRegister += registerPrefabs;
        }

        /// <summary>
        /// Creates each custom prefab. Every prefab name must appear again in registerObjects, or
        /// the item and its recipe cannot be found.
        /// </summary>
        private void registerPrefabs(object sender, EventArgs e)
        {
            PrefabManager.Instance.RegisterPrefab(new HotdogPrefab());
            PrefabManager.Instance.RegisterPrefab(new CarrotOilPrefab());
            PrefabManager.Instance.RegisterPrefab(new DragonOmelettePrefab());
            PrefabManager.Instance.RegisterPrefab(new VinegarPrefab());
            PrefabManager.Instance.RegisterPrefab(new JamSandwichPrefab());
            PrefabManager.Instance.RegisterPrefab(new HoneySandwichPrefab());
            PrefabManager.Instance.RegisterPrefab(new CarrotButterPrefab());
            PrefabManager.Instance.RegisterPrefab(new BrothPrefab());
            PrefabManager.Instance.RegisterPrefab(new CBJSandwichPrefab());
            PrefabManager.Instance.RegisterPrefab(new DukesJellyPrefab());
            PrefabManager.Instance.RegisterPrefab(new FlaxSeedsPrefab());
            PrefabManager.Instance.RegisterPrefab(new FruitSmoothiePrefab());
            PrefabManager.Instance.RegisterPrefab(new VegetableSmoothiePrefab());
            PrefabManager.Instance.RegisterPrefab(new ShawarmaPrefab());
            PrefabManager.Instance.RegisterPrefab(new DurumPrefab());
            PrefabManager.Instance.RegisterPrefab(new PancakePrefab());
            PrefabManager.Instance.RegisterPrefab(new BloodSausagePrefab());
            PrefabManager.Instance.RegisterPrefab(new EnergybarPrefab());
            PrefabManager.Instance.RegisterPrefab(new TerrinePrefab());
            PrefabManager.Instance.RegisterPrefab(new VensionHeadTacoPrefab());
            PrefabManager.Instance.RegisterPrefab(new FishStewPrefab());
            PrefabManager.Instance.RegisterPrefab(new PigsPrefab());
            PrefabManager.Instance.RegisterPrefab(new SaladBowlPrefab());
            PrefabManager.Instance.RegisterPrefab(new BurgerPrefab());
            PrefabManager.Instance.RegisterPrefab(new NeckTailSkewerPrefab());
        }

        /// <summary>
        /// Registers each new prefab as an item and then adds the cauldron recipes. Each string
        /// must equal a prefab name given in a constructor.
        /// </summary>
        private void registerObjects(object sender, EventArgs e)
        {
            // Some items are keyed by Chinese names, such as "热狗" and "醋". These are the prefab
            // names from their constructors, not display names.
            ObjectManager.Instance.RegisterItem("热狗");
            ObjectManager.Instance.RegisterItem("CarrotOil");
            ObjectManager.Instance.RegisterItem("DragonOmelette");
            ObjectManager.Instance.RegisterItem("醋");
            ObjectManager.Instance.RegisterItem("JamSandwich");
            ObjectManager.Instance.RegisterItem("HoneySandwich");
            ObjectManager.Instance.RegisterItem("CarrotButter");
            ObjectManager.Instance.RegisterItem("肉汤");
            ObjectManager.Instance.RegisterItem("CBJSandwich");
            ObjectManager.Instance.RegisterItem("DukesJelly");
            ObjectManager.Instance.RegisterItem("FlaxSeeds");
            ObjectManager.Instance.RegisterItem("FruitSmoothie");
            ObjectManager.Instance.RegisterItem("VegetableSmoothie");
            ObjectManager.Instance.RegisterItem("沙威玛");
            ObjectManager.Instance.RegisterItem("Durum");
            ObjectManager.Instance.RegisterItem("煎饼");
            ObjectManager.Instance.RegisterItem("BloodSausage");
            ObjectManager.Instance.RegisterItem("能量棒");
            ObjectManager.Instance.RegisterItem("Terrine");
            ObjectManager.Instance.RegisterItem("VensionHeadTaco");
            ObjectManager.Instance.RegisterItem("FishStew");
            ObjectManager.Instance.RegisterItem("Pigs");
            ObjectManager.Instance.RegisterItem("SaladBowl");
            ObjectManager.Instance.RegisterItem("汉堡");
            ObjectManager.Instance.RegisterItem("NeckTailSkewer");

            // Every recipe uses the cauldron as its station. Ingredients are either prefab names
            // from the base game or items registered above.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_Hotdog", // Name must be unique so it does not interfere with other mods
                Item = "热狗", // Prefab name of the item this recipe crafts
                Amount = 4, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        // Four sausages and one bread make four hotdogs, so each hotdog costs one
                        // sausage and a quarter of a bread.
                        Item = "Sausages", // Prefab name of the required resource
                        Amount = 4, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Bread", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    }
                }
            });

            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_CarrotOil", // Name must be unique so it does not interfere with other mods
                Item = "CarrotOil", // Prefab name of the item this recipe crafts
                Amount = 1, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        // Takes four carrot seeds for one oil. The oil is then an ingredient in
                        // the taco, pigs and skewer recipes.
                        Item = "CarrotSeeds", // Prefab name of the required resource
                        Amount = 4, // Amount of the required resources
                    }
                }
            });

            // One dragon egg, two yellow mushrooms and one dandelion yield 20 omelettes.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_DragonOmelette", // Name must be unique so it does not interfere with other mods
                Item = "DragonOmelette", // Prefab name of the item this recipe crafts
                Amount = 20, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        // The pancake recipe also uses a dragon egg, so both recipes draw on the
                        // same egg supply.
                        Item = "DragonEgg", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "MushroomYellow", // Prefab name of the required resource
                        Amount = 2, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Dandelion", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    }
                }
            });
            // Vinegar is an intermediate ingredient for the terrine and the salad bowl.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_Vinegar", // Name must be unique so it does not interfere with other mods
                Item = "醋", // Prefab name of the item this recipe crafts
                Amount = 4, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        // Twenty cloudberries make four vinegar, which is five cloudberries per
                        // vinegar.
                        Item = "Cloudberry", // Prefab name of the required resource
                        Amount = 20, // Amount of the required resources
                    }
                }
            });

            // One bread and one jam make ten sandwiches.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_JamSandwich", // Name must be unique so it does not interfere with other mods
                Item = "JamSandwich", // Prefab name of the item this recipe crafts
                Amount = 10, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "Bread", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "QueensJam", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    }
                }
            });

            // The honey sandwich is registered as an item and crafted here.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_HoneySandwich", // Name must be unique so it does not interfere with other mods
                Item = "HoneySandwich", // Prefab name of the item this recipe crafts
                Amount = 10, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        // One bread and five honey make ten sandwiches, so each sandwich takes
                        // half a unit of honey.
                        Item = "Bread", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Honey", // Prefab name of the required resource
                        Amount = 5, // Amount of the required resources,
                    }
                }
            });

            // Carrot butter is crafted one at a time and is an ingredient of the CBJ sandwich.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_CarrotButter", // Name must be unique so it does not interfere with other mods
                Item = "CarrotButter", // Prefab name of the item this recipe crafts
                Amount = 1, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "CarrotSeeds", // Prefab name of the required resource
                        Amount = 4, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Honey", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // This recipe crafts the broth item "肉汤", which the fish stew then uses as an
            // ingredient.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_Broth", // Name must be unique so it does not interfere with other mods
                Item = "肉汤", // Prefab name of the item this recipe crafts
                Amount = 1, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "RawMeat", // Prefab name of the required resource
                        Amount = 2, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Dandelion", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // This recipe consumes two of this mod's own items, CarrotButter and DukesJelly, so
            // both must be registered before it is crafted.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_CBJSandwich", // Name must be unique so it does not interfere with other mods
                Item = "CBJSandwich", // Prefab name of the item this recipe crafts
                Amount = 10, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "Bread", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "CarrotButter", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "DukesJelly", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // Eight cloudberries and eight honey make ten jellies, which is 0.8 of each ingredient
            // per jelly.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_DukesJelly", // Name must be unique so it does not interfere with other mods
                Item = "DukesJelly", // Prefab name of the item this recipe crafts
                Amount = 10, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "Cloudberry", // Prefab name of the required resource
                        Amount = 8, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Honey", // Prefab name of the required resource
                        Amount = 8, // Amount of the required resources,
                    }
                }
            });

            // One flax makes five flax seeds. The seeds feed the smoothie, energy bar, salad and
            // burger recipes.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_FlaxSeeds", // Name must be unique so it does not interfere with other mods
                Item = "FlaxSeeds", // Prefab name of the item this recipe crafts
                Amount = 5, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "Flax", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    }
                }
            });

            // This recipe needs FlaxSeeds, one of this mod's own items, alongside three kinds of
            // berry.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_FruitSmoothie", // Name must be unique so it does not interfere with other mods
                Item = "FruitSmoothie", // Prefab name of the item this recipe crafts
                Amount = 4, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "Raspberry", // Prefab name of the required resource
                        Amount = 3, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Cloudberry", // Prefab name of the required resource
                        Amount = 3, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Blueberries", // Prefab name of the required resource
                        Amount = 3, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "FlaxSeeds", // Prefab name of the required resource
                        Amount = 2, // Amount of the required resources,
                    }
                }
            });

            // The vegetable smoothie takes four each of turnip, carrot and mushroom, plus one
            // dandelion, and makes four smoothies.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_VegetableSmoothie", // Name must be unique so it does not interfere with other mods
                Item = "VegetableSmoothie", // Prefab name of the item this recipe crafts
                Amount = 4, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "Turnip", // Prefab name of the required resource
                        Amount = 4, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Carrot", // Prefab name of the required resource
                        Amount = 4, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Mushroom", // Prefab name of the required resource
                        Amount = 4, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Dandelion", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // Shawarma and Durum share the same flour and turnip amounts. Shawarma uses cooked lox
            // meat where Durum uses cooked meat.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_Shawarma", // Name must be unique so it does not interfere with other mods
                Item = "沙威玛", // Prefab name of the item this recipe crafts
                Amount = 4, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "BarleyFlour", // Prefab name of the required resource
                        Amount = 4, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "CookedLoxMeat", // Prefab name of the required resource
                        Amount = 2, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Turnip", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });
            // Four flour, one turnip and two cooked meat make four durum.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_Durum", // Name must be unique so it does not interfere with other mods
                Item = "Durum", // Prefab name of the item this recipe crafts
                Amount = 4, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "BarleyFlour", // Prefab name of the required resource
                        Amount = 4, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Turnip", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "CookedMeat", // Prefab name of the required resource
                        Amount = 2, // Amount of the required resources,
                    }
                }
            });

            // The pancake has the largest flour cost here, at ten flour per twenty pancakes.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_Pancake", // Name must be unique so it does not interfere with other mods
                Item = "煎饼", // Prefab name of the item this recipe crafts
                Amount = 20, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        // This recipe takes a dragon egg as well as jam and honey.
                        Item = "DragonEgg", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "BarleyFlour", // Prefab name of the required resource
                        Amount = 10, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "QueensJam", // Prefab name of the required resource
                        Amount = 1,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Honey", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // Two entrails, two blood bags and one turnip make four sausages.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_BloodSausage", // Name must be unique so it does not interfere with other mods
                Item = "BloodSausage", // Prefab name of the item this recipe crafts
                Amount = 4, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "Entrails", // Prefab name of the required resource
                        Amount = 2, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Bloodbag", // Prefab name of the required resource
                        Amount = 2, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Turnip", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // The energy bar uses FlaxSeeds from this mod and yields only one bar.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_Energybar", // Name must be unique so it does not interfere with other mods
                Item = "能量棒", // Prefab name of the item this recipe crafts
                Amount = 1, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "BarleyFlour", // Prefab name of the required resource
                        Amount = 4, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Honey", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Raspberry", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "FlaxSeeds", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // The terrine consumes a boar trophy and one of this mod's vinegar.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_Terrine", // Name must be unique so it does not interfere with other mods
                Item = "Terrine", // Prefab name of the item this recipe crafts
                Amount = 1, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        // A trophy is a single creature drop, so each terrine costs one trophy.
                        Item = "TrophyBoar", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Carrot", // Prefab name of the required resource
                        Amount = 3, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Turnip", // Prefab name of the required resource
                        Amount = 2, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "醋", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // The taco item name is spelled "VensionHeadTaco" to match its prefab and
            // registration. It needs a deer trophy and CarrotOil.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_VensionHeadTaco", // Name must be unique so it does not interfere with other mods
                Item = "VensionHeadTaco", // Prefab name of the item this recipe crafts
                Amount = 1, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "TrophyDeer", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Turnip", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "BarleyFlour", // Prefab name of the required resource
                        Amount = 4, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "CarrotOil", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // The fish stew chains from the broth recipe: it needs one "肉汤" in addition to raw
            // fish, turnip and thistle.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_FishStew", // Name must be unique so it does not interfere with other mods
                Item = "FishStew", // Prefab name of the item this recipe crafts
                Amount = 1, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "FishRaw", // Prefab name of the required resource
                        Amount = 2, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Turnip", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Thistle", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "肉汤", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // One sausage, four flour and one carrot oil make two Pigs.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_Pigs", // Name must be unique so it does not interfere with other mods
                Item = "Pigs", // Prefab name of the item this recipe crafts
                Amount = 2, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "Sausages", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "BarleyFlour", // Prefab name of the required resource
                        Amount = 4, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "CarrotOil", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // The salad bowl uses two of this mod's intermediates, vinegar and flax seeds.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_SaladBowl", // Name must be unique so it does not interfere with other mods
                Item = "SaladBowl", // Prefab name of the item this recipe crafts
                Amount = 1, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "Carrot", // Prefab name of the required resource
                        Amount = 2, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Turnip", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "醋", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "FlaxSeeds", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // The burger key "汉堡" must match its registration. The burger uses flax seeds from
            // this mod.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_Burger", // Name must be unique so it does not interfere with other mods
                Item = "汉堡", // Prefab name of the item this recipe crafts
                Amount = 2, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        Item = "Bread", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "CookedMeat", // Prefab name of the required resource
                        Amount = 2, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Turnip", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "FlaxSeeds", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });

            // The skewer uses CarrotOil, so carrot seeds are consumed indirectly through the oil
            // recipe.
            ObjectManager.Instance.RegisterRecipe(new RecipeConfig
            {
                Name = "Recipe_NeckTailSkewer", // Name must be unique so it does not interfere with other mods
                Item = "NeckTailSkewer", // Prefab name of the item this recipe crafts
                Amount = 1, // Amount of the item the recipe crafts, optional, defaults to 1
                CraftingStation = "piece_cauldron", // Name of a crafting table prefab that is required to craft this item
                Requirements = new PieceRequirementConfig[] { // Array of requirements
                    new PieceRequirementConfig
                    {
                        // One neck tail is needed per skewer, which is also the recipe's yield.
                        Item = "NeckTail", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Turnip", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "Mushroom", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    },
                    new PieceRequirementConfig
                    {
                        Item = "CarrotOil", // Prefab name of the required resource
                        Amount = 1, // Amount of the required resources,
                    }
                }
            });
        }
    }
}
