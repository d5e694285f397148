/*
 * Names what a drag acts on: nothing, a whole shape, or one vertex.
 */
using System;

namespace BranoFen.Windows.SelGenerator.Action
{
    public enum DragMode
    {
        Null = 0,

        Shape,
        Vertex
    }
}
