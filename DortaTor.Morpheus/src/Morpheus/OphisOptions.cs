/*
 * Parses command-line style options into dictionaries. Key=value arguments are grouped by key, and
 * key:value items become a flat map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Morpheus.EqualityOverriders;

namespace DortaTor.Morpheus
{
    public static class OphisOptions
    {
        public static Dictionary<string, IEnumerable<string>> CreateArgListDictionary(string[] args, char split = '=')
        {
            Dictionary<string, IEnumerable<string>> dict = new Dictionary<string, IEnumerable<string>>();
            foreach(string raw in args)
            {
                // Only the first two parts are used, so "a=b=c" stores b under a. An argument
                // without the separator makes pair[1] throw IndexOutOfRangeException. A repeated
                // key appends its value, so x=1 followed by x=2 gives x → 1, 2.
                string[] pair = raw.Split(split);
                if(dict.ContainsKey(pair[0]))
                {
                    dict[pair[0]] = dict[pair[0]].Append(pair[1]);
                }
                else
                {
                    dict.Add(pair[0], new List<string>() { pair[1] });
                }
            }
            return dict;
        }

        public static Dictionary<string, string> ParseDicitonaryItems(IEnumerable<string> args, char split = ':')
        {
            var dict = new Dictionary<string,string>();
            foreach(var pair in args)
            {
                // A repeated key makes Add throw ArgumentException, and "a:b:c" maps a to b.
                string[] items = pair.Split(split);
                dict.Add(items[0], items[1]);
            }
            return dict;
        }
    }
}
