// Stand-in for the Office type library (mso.dll): the base interface that the interfaces of
// src/Microsoft/Office/Core/Office.cs name. Nothing calls through it, so it is left empty.
namespace Microsoft.Office.Core
{
    public interface _IMsoDispObj { }
}
