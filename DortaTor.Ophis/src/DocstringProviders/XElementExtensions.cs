/*
 * Extension helpers for navigating Doxygen-style XML documentation trees (compounddef,
 * briefdescription, parameterlist, simplesect, table, ref). They find the document root and its
 * first compound's descriptions, and collect a function's parameter items and return section. They
 * also filter descendants by attribute or name, read the first table as rows of cells, and replace
 * ref elements with their text. ReplaceRefsWithInnerValue is the only helper that changes the
 * tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DortaTor.Ophis.DocstringProviders
{
    public static class XElementExtensions
    {
        /// <summary>
        /// Climbs Parent links to the root; an element with no parent is returned as is.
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
        /// With attributeName null, this keeps descendants that have the attributeType attribute at
        /// all. Otherwise it keeps those whose attribute value equals attributeName. A given
        /// descendentName first narrows the search to that element name.
        /// </summary>
        public static IEnumerable<XElement> GetDescendentsWithAttribute(this XElement element, string attributeType, string attributeName = null, string descendentName = null)
        {
            var descendents = descendentName == null ? element.Descendants() : element.Descendants((XName)descendentName);

            if (attributeName == null)
            {
                return descendents.Where(x => x.Attribute((XName)attributeType) != null);
            }
            else
            {
                return descendents.Where(x => x.Attribute((XName)attributeType)?.Value == attributeName);
            }
            
        }

        /// <summary>
        /// Get descendents where they do not have a specific attribute and/or do not have a specific name
        /// Use this to clean XML content of docstring text
        /// </summary>
        /// <param name="element"></param>
        /// <param name="attributeType"></param>
        /// <param name="attributeName"></param>
        /// <param name="descendentName"></param>
        /// <returns></returns>
        public static IEnumerable<XElement> GetDescendentsWithoutAttributeAndWithoutName(this XElement element, string attributeType = null, string attributeName = null, string descendentName = null)
        {
            // The starting element is always included, even if it carries the excluded attribute
            // or name; the checks below apply only to children.
            List<XElement> descendents = new List<XElement>() { element };

            if ((attributeName != null) && (attributeType == null))
            {
                throw new Exception("attributeName cannot be set without attributeType");
            }

            foreach (var child in element.Elements())
            {
                if (attributeType != null)
                {
                    var attr = child.Attribute((XName)attributeType);
                    // A child carrying the attribute is skipped; with attributeName set, only when
                    // its value matches too.
                    if ((attr != null) &&
                    ((attributeName == null) || (attr.Value == attributeName)))
                    {
                        continue;
                    }
                }
                // When descendentName is set, children with that name are skipped along with
                // their subtrees.
                if ((descendentName == null) || (child.Name != (XName)descendentName))
                {
                    // For <a><b kind="x"><c/></b><d/></a> with attributeType "kind", the result is
                    // a and d: b is dropped together with c.
                    descendents.AddRange(child.GetDescendentsWithoutAttributeAndWithoutName(attributeType, attributeName, descendentName).ToList());
                }
                
            }
            return descendents;

        }

        public static (XElement brief, XElement detailed) GetFileBriefsTuple(this XElement element)
        {
            // Searches from the document root rather than below this element, and takes the first
            // compounddef in document order.
            return element.GetTopLevelParent().Descendants((XName)"compounddef").FirstOrDefault().GetBriefsTuple();
        }

        public static (XElement brief, XElement detailed) GetBriefsTuple(this XElement element)
        {
            var briefs = element.Elements((XName)"briefdescription");
            var details = element.Elements((XName)"detaileddescription");
            // Either item is null when that description is missing; only direct children are
            // checked.
            return (briefs.FirstOrDefault(), details.FirstOrDefault());
        }

        public static IEnumerable<XElement> GetParameterItemsForFunction(this XElement function)
        {
            var paramsList = function.Descendants((XName)"parameterlist");

            foreach (var set in paramsList)
            {
                foreach (var item in set.Descendants((XName)"parameteritem"))
                {
                    yield return item;
                }
            }
        }

        public static XElement GetReturnElementForFunction(this XElement function)
        {
            // Returns the first simplesect whose kind is "return", or null. Every simplesect
            // reached before it must carry a kind attribute, because its Value is read directly.
            return function.Descendants((XName)"simplesect").FirstOrDefault(x => x.Attribute((XName)"kind").Value == "return");
        }

        /// <summary>
        /// Finds the table if the element is the top most parent
        /// </summary>
        /// <param name="element">Top parent xml element. </param>
        /// <returns></returns>
        public static XElement GetTable(this XElement element)
        {
            // Breadth-first order picks the table nearest the top, so a shallow table wins over a
            // deeper one that comes earlier in document order.
            return element.DescendantsBreadthFirst("table").FirstOrDefault();
        }

        public static List<List<XElement>> ParseTable(this XElement element)
        {
            if (element == null)
            {
                return null;
            }
            if (element.Name != (XName)"table")
            {
                // Any element other than a table is searched for its first table. Null input, or
                // no table found, returns null.
                element = element.GetTable();
            }
            if (element == null)
            {
                return null;
            }
            List<List<XElement>> lists = new List<List<XElement>>();
            // Each row becomes a list of its entry cells, so a table of two rows with three
            // entries each yields two lists of three.
            foreach (var row in element.Descendants((XName)"row"))
            {
                var rowList = new List<XElement>();
                foreach (var entry in row.Descendants((XName)"entry"))
                {
                    rowList.Add(entry);
                }
                lists.Add(rowList);
            }
            return lists;
        }

        public static IEnumerable<XElement> DescendantsBreadthFirst(this XElement element, string elementName = null)
        {
            // The starting element is never yielded. The queue is seeded with its children, and
            // each dequeued element adds its own children, giving level-by-level order.
            Queue<XElement> queue = new Queue<XElement>();
            foreach (var elem in element.Elements())
            {
                queue.Enqueue(elem);
            }
            while (queue.Count > 0)
            {
                var current = queue.Dequeue();
                if (elementName != null && (current.Name == (XName)elementName))
                {
                    yield return current;
                }
                foreach (var elem in current.Elements())
                {
                    queue.Enqueue(elem);
                }
            }
        }

        /// <summary>
        /// Replace spots marked with <ref/> with the value inside
        /// </summary>
        /// <param name="refid">If set, only descendents with a refid in this array will be replaced</param>
        public static void ReplaceRefsWithInnerValue(this XElement element, params string[] refid)
        {
            // The refs are copied to a list first, because replacing nodes during a lazy walk of
            // Descendants would change the tree under the enumeration.
            var refs = element.Descendants((XName) "ref").ToList();
            if (refid != null && refid.Any())
            {
                // When filtering, each ref must carry a refid attribute, since its Value is read
                // directly.
                refs = refs.Where(x => refid.Contains(x.Attribute("refid").Value)).ToList();
            }
            foreach (var elem in refs)
            {
                // Each ref becomes a text node holding its string value, which flattens any nested
                // markup.
                elem.ReplaceWith(elem.Value);
            }
        }
    }
}
