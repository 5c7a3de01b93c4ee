/*
 * Extension helpers for walking Doxygen XML trees: finding the root and its first compounddef,
 * description pairs, parameter items, the return section and tables, and rewriting ref elements
 * into inner text or through an XElementModifier. The ref rewriters snapshot their matches before
 * changing the tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DortaTor.CodeGeneration.Documentation.DoxygenScraper.FromDoxygenXMLDocumentationProvider
{
    public static class XElementExtensions
    {
        /// <summary>
        /// Climbs Parent links until none is left, so it returns the root element; a root element
        /// returns itself.
        /// </summary>
        public static XElement GetTopLevelParent(this XElement element)
        {
            while (element.Parent != null)
            {
                element = element.Parent;
            }
            return element;
        }

        /// <summary>
        /// With attributeName null, yields descendants that merely carry attributeType; otherwise
        /// only those whose attributeType value equals attributeName. A given descendentName also
        /// restricts the element name, and the result is evaluated lazily.
        /// </summary>
        public static IEnumerable<XElement> GetDescendentsWithAttribute(this XElement element, string attributeType, string attributeName = null, string descendentName = null)
        {

            var innerDescendents = descendentName == null ? element.Descendants() : element.Descendants(descendentName);

            if (attributeName == null)
            {
                return innerDescendents.Where(x => {
                    return x.Attribute(attributeType) != null;
                });
            }
            else
            {
                return innerDescendents.Where(x => {
                    return x.Attribute(attributeType)?.Value == attributeName;
                });
            }
        }



        public static (XElement brief, XElement detailed) GetFileBriefsTuple(this XElement element)
        {
            // The search starts from the root, so any element inside a compound file yields the
            // description pair of that file's first compounddef.
            var compouncDef = element.GetTopLevelParent().Descendants("compounddef").FirstOrDefault();
            return compouncDef.GetBriefsTuple();
        }

        public static (XElement brief, XElement detailed) GetBriefsTuple(this XElement element)
        {
            var briefs = element.Elements("briefdescription");
            var detailed = element.Elements("detaileddescription");
            return (briefs.FirstOrDefault(), detailed.FirstOrDefault());
        }
        public static IEnumerable<XElement> GetParameterItemsForFunction(this XElement function)
        {
            var paramsList = function.Descendants("parameterlist");

            foreach (var paramsElem in paramsList)
            {
                foreach (var paramItem in paramsElem.Descendants("parameteritem"))
                {
                    yield return paramItem;
                }
            }
        }

        public static XElement GetReturnElementForFunction(this XElement function)
        {
            return function
                .Descendants("simplesect")
                .FirstOrDefault(x => x.Attribute("kind").Value == "return");
        }

        public static XElement GetTable(this XElement element)
        {
            // The breadth-first search returns the shallowest table, not necessarily the first one
            // in document order.
            return element.DescendantsBreadthFirst("table").FirstOrDefault();

        }

        /// <summary>
        /// Returns one list of entry elements per row, or null when the element is null or holds no
        /// table; a table with no rows gives an empty list.
        /// </summary>
        public static List<List<XElement>> ParseTable(this XElement element)
        {
            if (element == null)
            {
                return null;
            }
            if (element.Name != "table")
            {
                element = element.GetTable();
            }
            if (element == null)
            {
                return null;
            }
            var returnList = new List<List<XElement>>();
            var rows = element.Descendants("row");
            foreach (var row in rows)
            {
                var entryList = new List<XElement>();
                foreach (var entry in row.Descendants("entry"))
                {
                    entryList.Add(entry);
                }
                returnList.Add(entryList);
            }
            return returnList;
        }

        /// <summary>
        /// Starts from the children, so the element itself is never yielded. It visits level by
        /// level through a queue and yields only elements with the given name.
        /// </summary>
        public static IEnumerable<XElement> DescendantsBreadthFirst(this XElement element, string elementName = null)
        {
            Queue<XElement> queue = new Queue<XElement>();
            foreach (var child in element.Elements())
            {
                queue.Enqueue(child);
            }
            while (queue.Count > 0)
            {
                XElement current = queue.Dequeue();
                if (elementName != null && current.Name == elementName)
                {
                    yield return current;
                }
                foreach (var child in current.Elements())
                {
                    queue.Enqueue(child);
                }
            }
        }

        public static void ReplaceRefsWithInnerValue(this XElement element, params string[] refid)
        {
            // The matches are copied into a list before any replacement, because ReplaceWith
            // detaches nodes and would disturb a live Descendants enumeration. A null or empty
            // refid set means every ref is replaced.
            var descendents = element.Descendants("ref").ToList();
            if (refid != null && refid.Any())
            {
                descendents = descendents.Where(x => refid.Contains(x.Attribute("refid").Value)).ToList();
            }
            foreach (var desc in descendents)
            {
                // Each ref becomes a text node holding its concatenated inner text, so <ref
                // refid="x">foo</ref> becomes foo.
                desc.ReplaceWith(desc.Value);
            }
        }

        public static void ReplaceRefsWithValue(this XElement element, XElementModifier refModifier, IEnumerable<string> refid = null)
        {
            var descendents = element.Descendants("ref").ToList();
            if (refid != null && refid.Any())
            {
                descendents = descendents.Where(x => refid.Contains(x.Attribute("refid").Value)).ToList();
            }
            foreach (var desc in descendents)
            {
                var descRefID = desc.Attribute("refid").Value;
                // Each ref is handed to the modifier together with its refid; the list snapshot
                // lets the modifier replace or remove the ref without breaking the loop.
                refModifier.Modify(desc, descRefID);
            }
        }
    }
}
