/*
 * Builds the music, background, portrait and hex-tile databases as assets and fills each list
 * through Art with entries requested by the list's name plus an index. Clips and Sprites turn a
 * name and count into that sequence, and Hexes wraps the sprites in tile records. The results are
 * stored in the GameData fields music, backgrounds, icons and hexTypes. MakeOdysseys and
 * MakeTrials pass hexTypes and icons on to their prefabs, so MakeMedia has to run before them.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Music, backgrounds, portraits and hex tiles: blank clips and sprites named after their list,
/// enough of each for every list the scripts index.
/// </summary>
public partial class GameData
{
    void MakeMedia()
    {
        music = Asset<MusicDatabase>("MusicDatabase");
        // Clips("worldMusic", 2) asks Art for worldMusic0 and worldMusic1, in that order.
        music.worldMusic = Clips("worldMusic", 2);
        // The battle list has three entries, battleMusic0 to battleMusic2.
        music.battleMusic = Clips("battleMusic", 3);
        // SoundManager indexes mapAudio by hex level, 0 to 4.
        music.mapAudio = Clips("mapAudio", 5);

        backgrounds = Asset<BackgroundDatabase>("Backgrounds");
        // Every landscape background list gets two sprites, so indexes 0 and 1 are valid.
        backgrounds.bambooBg = Sprites("bambooBg", 2);
        backgrounds.fieldBg = Sprites("fieldBg", 2);
        backgrounds.forestBg = Sprites("forestBg", 2);
        // CityScreen shows cityBg[0] to cityBg[3].
        backgrounds.cityBg = Sprites("cityBg", 4);
        backgrounds.jungleBg = Sprites("jungleBg", 2);
        backgrounds.mountainBg = Sprites("mountainBg", 2);
        backgrounds.oceanBg = Sprites("oceanBg", 2);
        backgrounds.snowBg = Sprites("snowBg", 2);
        backgrounds.desertBg = Sprites("desertBg", 2);

        // Every class portrait list below gets two sprites, requested as the name plus 0 and 1.
        icons = Asset<CharacterIconDatabase>("Character Icons");
        icons.paladinIcons = Sprites("paladinIcon", 2);
        icons.wizardIcons = Sprites("wizardIcon", 2);
        icons.assassinIcons = Sprites("assassinIcon", 2);
        icons.barbarianIcons = Sprites("barbarianIcon", 2);
        icons.warriorIcons = Sprites("warriorIcon", 2);
        icons.theifIcons = Sprites("theifIcon", 2);
        icons.elementalistIcons = Sprites("elementalistIcon", 2);
        icons.gamblerIcons = Sprites("gamblerIcon", 2);
        icons.alchemistIcons = Sprites("alchemistIcon", 2);
        icons.championIcons = Sprites("championIcon", 2);
        icons.farmerIcons = Sprites("farmerIcon", 2);
        icons.flameIcons = Sprites("flameIcon", 2);
        icons.frostIcons = Sprites("frostIcon", 2);
        icons.kingIcons = Sprites("kingIcon", 2);
        // A new list is created here rather than appended to, so calling MakeMedia again does not
        // double allIcons.
        icons.allIcons = new List<Sprite>();
        // The fourteen class lists are appended in this order, giving 28 sprites. paladinIcon0 and
        // paladinIcon1 sit at 0 and 1, wizardIcon0 at 2, and kingIcon1 at 27.
        foreach (List<Sprite> list in new[] { icons.paladinIcons, icons.wizardIcons, icons.assassinIcons, icons.barbarianIcons,
            icons.warriorIcons, icons.theifIcons, icons.elementalistIcons, icons.gamblerIcons, icons.alchemistIcons,
            icons.championIcons, icons.farmerIcons, icons.flameIcons, icons.frostIcons, icons.kingIcons })
        {
            icons.allIcons.AddRange(list);
        }

        hexTypes = Asset<HexTypesDatabase>("HexType");
        // Every Hexes call makes two tiles sharing one HexType and bgType. In each climate the
        // ocean and mountain tiles use bgType.Ocean and bgType.Mountain, while wastes, flat and
        // hills use the climate's own background.
        hexTypes.snowOcean = Hexes("snowOcean", HexType.Normal, bgType.Ocean);
        hexTypes.snowWastes = Hexes("snowWastes", HexType.Normal, bgType.Snow);
        hexTypes.snowFlat = Hexes("snowFlat", HexType.Normal, bgType.Snow);
        hexTypes.snowHills = Hexes("snowHills", HexType.Normal, bgType.Snow);
        hexTypes.snowMountains = Hexes("snowMountains", HexType.Normal, bgType.Mountain);

        hexTypes.desertOcean = Hexes("desertOcean", HexType.Normal, bgType.Ocean);
        hexTypes.desertWastes = Hexes("desertWastes", HexType.Normal, bgType.Desert);
        hexTypes.desertFlat = Hexes("desertFlat", HexType.Normal, bgType.Desert);
        hexTypes.desertHills = Hexes("desertHills", HexType.Normal, bgType.Desert);
        hexTypes.desertMountains = Hexes("desertMountains", HexType.Normal, bgType.Mountain);

        hexTypes.grassOcean = Hexes("grassOcean", HexType.Normal, bgType.Ocean);
        hexTypes.grassWastes = Hexes("grassWastes", HexType.Normal, bgType.Field);
        hexTypes.grassFlat = Hexes("grassFlat", HexType.Normal, bgType.Field);
        hexTypes.grassHills = Hexes("grassHills", HexType.Normal, bgType.Forest);
        hexTypes.grassMountains = Hexes("grassMountains", HexType.Normal, bgType.Mountain);

        hexTypes.tropicOcean = Hexes("tropicOcean", HexType.Normal, bgType.Ocean);
        hexTypes.tropicWastes = Hexes("tropicWastes", HexType.Normal, bgType.Bamboo);
        hexTypes.tropicFlat = Hexes("tropicFlat", HexType.Normal, bgType.Jungle);
        hexTypes.tropicHills = Hexes("tropicHills", HexType.Normal, bgType.Jungle);
        hexTypes.tropicMountains = Hexes("tropicMountains", HexType.Normal, bgType.Mountain);

        // MapUsage and LegionOfTheDead draw lostMountains from index 1, so it needs two entries.
        hexTypes.lostOcean = Hexes("lostOcean", HexType.Normal, bgType.Ocean);
        hexTypes.lostWastes = Hexes("lostWastes", HexType.Normal, bgType.Field);
        hexTypes.lostFlat = Hexes("lostFlat", HexType.Normal, bgType.Field);
        hexTypes.lostHills = Hexes("lostHills", HexType.Normal, bgType.Forest);
        hexTypes.lostMountains = Hexes("lostMountains", HexType.Normal, bgType.Mountain);

        // City tiles are the only ones given HexType.City, and both city lists use bgType.City.
        hexTypes.cityFlat = Hexes("cityFlat", HexType.City, bgType.City);
        hexTypes.cityMountain = Hexes("cityMountain", HexType.City, bgType.City);

        // Event tiles use HexType.Event: allEvents with a field background, mountainEvents with a
        // mountain one.
        hexTypes.allEvents = Hexes("allEvents", HexType.Event, bgType.Field);
        hexTypes.mountainEvents = Hexes("mountainEvents", HexType.Event, bgType.Mountain);

        // A static local function cannot capture MakeMedia's locals, so its result depends only on
        // the name and count passed.
        static List<AudioClip> Clips(string name, int count)
        {
            List<AudioClip> clips = new List<AudioClip>();
            for (int i = 0; i < count; i++)
            {
                // The index is appended straight to the name with no separator. For example, the
                // fifth mapAudio clip is requested as mapAudio4.
                clips.Add(Art<AudioClip>(name + i));
            }
            return clips;
        }

        static List<Sprite> Sprites(string name, int count)
        {
            List<Sprite> sprites = new List<Sprite>();
            for (int i = 0; i < count; i++)
            {
                sprites.Add(Art<Sprite>(name + i));
            }
            return sprites;
        }

        //Two tiles per list; specificType is the list's name.
        static List<HexTypes> Hexes(string list, HexType type, bgType bg)
        {
            List<HexTypes> hexes = new List<HexTypes>();
            // Sprites(list, 2) yields list0 and list1. Each tile list therefore holds two tiles
            // that differ only in image.
            foreach (Sprite s in Sprites(list, 2))
            {
                hexes.Add(new HexTypes { hexImage = s, hexType = type, hexBg = bg, specificType = list });
            }
            return hexes;
        }
    }
}
