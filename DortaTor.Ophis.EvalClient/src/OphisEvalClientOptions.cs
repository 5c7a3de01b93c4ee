/*
 * Turns command-line style strings into dictionaries. CreateArgListDictionary groups "key=value"
 * arguments by key and collects repeated values. ParseDictionaryItems maps "key:value" items
 * one-to-one.
 */
using System.Collections.Generic;
using System.Linq;
namespace DortaTor.Ophis.EvalClient;

public static class OphisEvalClientOptions {

    public static Dictionary<string, IEnumerable<string>>
        CreateArgListDictionary(string[] args, char split = '=') {
        var argsMap = new Dictionary<string, IEnumerable<string>>();

        foreach (var tmp in args) {
            // Each argument must contain the separator. With "a=b=c" only "b" is kept, and
            // "x=1","x=2" yields x → [1, 2] as a lazily appended sequence.
            var pair = tmp.Split(split);

            if (argsMap.ContainsKey(pair[0])) {
                argsMap[pair[0]] = argsMap[pair[0]].Append(pair[1]);
            } else {
                argsMap.Add(pair[0], new List<string>() { pair[1] });
            }
        }

        return argsMap;
    }

    public static Dictionary<string, string> ParseDictionaryItems(IEnumerable<string> args, char split = ':') {
        var result = new Dictionary<string, string>();

        foreach (var tmp in args) {
            var pair = tmp.Split(split);

            // Add throws on a repeated key, so each key may appear only once.
            result.Add(pair[0], pair[1]);
        }


        return result;
    }
}
