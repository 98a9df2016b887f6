// Stands in for the loader's config file, read and, at each Bind, saved with all entries bound.
namespace BepInEx.Configuration;

public record ConfigEntry<T>(T Value);

public class ConfigFile
{
    private readonly string path;
    private readonly Dictionary<(string, string), string> values = [];
    private readonly Dictionary<string, string> sections = [];

    /// <summary>
    /// saveOnInit is ignored in this stub, unlike BepInEx, which saves a new file at once when it
    /// is true.
    /// </summary>
    public ConfigFile(string path, bool saveOnInit)
    {
        this.path = path;
        var section = "";
        foreach (var line in File.Exists(path) ? File.ReadAllLines(path) : [])
        {
            if (line.StartsWith('[')) section = line.Trim('[', ']');
            else if (line.Split('=', 2) is [var key, var value]) values[(section, key.Trim())] = value.Trim();
        }
    }

    public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
    {
        var value = values.TryGetValue((section, key), out var text) ? (T)Convert.ChangeType(text, typeof(T)) : defaultValue;
        sections[section] = sections.GetValueOrDefault(section) + $"\n# {description}\n{key} = {value}\n";
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, string.Concat(sections.Select(s => $"[{s.Key}]\n{s.Value}\n")));
        return new(value);
    }
}
