/*
 * Builds a grid of fractal Perlin noise with values normalised to the 0..1 range. Each octave
 * samples Unity's Perlin noise at a higher frequency and lower amplitude, shifted by an offset
 * from a seeded random generator, so the same seed and settings give the same map. A first pass
 * sums the octaves and tracks the lowest and highest sums, and a second pass rescales every cell
 * between them.
 */
using UnityEngine;

public static class Noise
{
    public static float[,] GenerateNoiseMap(int mapWidth, int mapHeight, int seed, float scale, int octaves, float persistance, float lacunarity, Vector2 offset)
    {
        float[,] noiseMap = new float[mapWidth, mapHeight];

        //seeded offsets for each octave
        System.Random prng = new System.Random(seed);
        // Offsets from -100000 to 99999, plus the caller's offset, move each octave to a different
        // area of the noise field.
        Vector2[] octaveOffsets = new Vector2[octaves];
        for (int octave = 0; octave < octaves; octave++)
        {
            float offsetX = prng.Next(-100000, 100000) + offset.x;
            float offsetY = prng.Next(-100000, 100000) + offset.y;
            octaveOffsets[octave] = new Vector2(offsetX, offsetY);
        }

        // A zero or negative scale is replaced by a tiny positive value, so the division below
        // stays defined.
        if (scale <= 0)
        {
            scale = 0.0001f;
        }

        float maxNoiseHeight = float.MinValue;
        float minNoiseHeight = float.MaxValue;

        //sample around the centre of the map
        float halfWidth = mapWidth / 2f;
        // Subtracting half the width and height centres the sampling, so changing scale zooms
        // around the middle of the map rather than a corner.
        float halfHeight = mapHeight / 2f;

        for (int y = 0; y < mapHeight; y++)
        {
            for (int x = 0; x < mapWidth; x++)
            {
                float amplitude = 1;
                float frequency = 1;
                float noiseHeight = 0;

                for (int octave = 0; octave < octaves; octave++)
                {
                    float sampleX = (x - halfWidth) / scale * frequency + octaveOffsets[octave].x;
                    float sampleY = (y - halfHeight) / scale * frequency + octaveOffsets[octave].y;

                    // Perlin output of roughly 0..1 is mapped to -1..1, so an octave can lower the
                    // sum as well as raise it.
                    float perlinValue = Mathf.PerlinNoise(sampleX, sampleY) * 2 - 1;
                    noiseHeight += perlinValue * amplitude;

                    // With persistance 0.5 and lacunarity 2, three octaves get amplitudes 1, 0.5
                    // and 0.25 and frequencies 1, 2 and 4.
                    amplitude *= persistance;
                    frequency *= lacunarity;
                }

                if (noiseHeight > maxNoiseHeight)
                {
                    maxNoiseHeight = noiseHeight;
                }
                if (noiseHeight < minNoiseHeight)
                {
                    minNoiseHeight = noiseHeight;
                }
                noiseMap[x, y] = noiseHeight;
            }
        }

        //normalise the values to the 0-1 range
        for (int y = 0; y < mapHeight; y++)
        {
            for (int x = 0; x < mapWidth; x++)
            {
                // InverseLerp maps the lowest sum to 0 and the highest to 1. For example, with a
                // range of -1.2 to 0.8, a value of -0.2 becomes 0.5.
                noiseMap[x, y] = Mathf.InverseLerp(minNoiseHeight, maxNoiseHeight, noiseMap[x, y]);
            }
        }

        return noiseMap;
    }
}
