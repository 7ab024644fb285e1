// Stand-in for Easy Save (ES3): values kept by key in a JSON file under persistentDataPath.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

public static class ES3
{
    static string FullPath(string path) => Path.Combine(Application.persistentDataPath, path);

    static Dictionary<string, JsonElement> Read(string path)
    {
        string file = FullPath(path);
        if (!File.Exists(file)) throw new FileNotFoundException("File \"" + file + "\" could not be found.", file);
        return JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file));
    }

    public static void Save<T>(string key, T value, string filePath)
    {
        string file = FullPath(filePath);
        var values = File.Exists(file) ? Read(filePath) : new Dictionary<string, JsonElement>();
        values[key] = JsonSerializer.SerializeToElement(value);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, JsonSerializer.Serialize(values));
    }

    /// <summary>Throws where the file or the key is missing, as Easy Save does when no default is given.</summary>
    public static T Load<T>(string key, string filePath)
    {
        if (!Read(filePath).TryGetValue(key, out JsonElement value))
            throw new KeyNotFoundException("Key \"" + key + "\" was not found in file \"" + filePath + "\".");
        return value.Deserialize<T>();
    }

    public static bool FileExists(string filePath) => File.Exists(FullPath(filePath));
    public static bool KeyExists(string key, string filePath) => FileExists(filePath) && Read(filePath).ContainsKey(key);
}
