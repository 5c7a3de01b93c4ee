/*
 * Holds the edges of a state machine and finds the lowest-weight sequence of edges from one state
 * to another. ShortestPath copies the edge list and passes it to the recursive shortestPath. That
 * method removes each edge it tries before recursing, so no edge appears twice in a route and the
 * recursion ends as the edges run out.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.Argo.StateMachine
{
    public class Graph<T> where T : struct, IConvertible
    {
        protected Path<T> _edges = new Path<T>();

        public IReadOnlyCollection<Edge<T>> Edges => _edges;

        public Path<T> ShortestPath(T origin, T destination)
        {
            if (origin.Equals(destination))
            {
                // When the origin and destination are the same, no edges are needed, so an empty
                // path of weight 0 is returned rather than null.
                return new Path<T>();
            }

            // A copy is searched so the removals made during recursion leave _edges untouched.
            return shortestPath(new Path<T>(_edges), origin, destination);
        }

        protected Path<T> shortestPath(Path<T> graph, T origin, T destination)
        {
            // Find shortest line
            uint localShortestPath = uint.MaxValue;
            Edge<T> minEdge = null;

            foreach (var edge in graph)
            {
                if (edge.Origin.Equals(origin) && edge.Destination.Equals(destination) && edge.Weight < localShortestPath)
                {
                    localShortestPath = edge.Weight;
                    minEdge = edge;
                }
            }

            // A direct edge is returned at once, even if a chain of edges would weigh less. Among
            // direct edges of equal weight, the strict less-than keeps the first one found.
            if (minEdge != null)
            {
                return new Path<T>()
                {
                    minEdge
                };
            }

            // Find shortest among options that reach destination
            Path<T> bestPath = null;
            foreach (var edge in graph)
            {
                if (edge.Destination.Equals(destination))
                {
                    // Test path without this edge
                    var testGraph = new Path<T>(graph);
                    testGraph.Remove(edge);
                    // Example: with edges A->B of weight 2 and B->C of weight 3, a search from A
                    // to C finds no direct edge. It tries B->C, recursively finds A->B, and gets a
                    // total of 5.
                    var testPath = shortestPath(testGraph, origin, edge.Origin);
                    if (testPath != null)
                    {
                        var testWeight = edge.Weight + testPath.Weight;
                        if (testWeight < localShortestPath)
                        {
                            bestPath = testPath;
                            localShortestPath = testWeight;
                            minEdge = edge;
                        }
                    }
                }
            }

            if (minEdge != null)
            {
                bestPath.Add(minEdge);
                return bestPath;
            }

            // Null means no route reaches the destination, and ShortestPath returns it unchanged.
            return null;
        }
    }
}
