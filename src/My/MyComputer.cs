/*
 * Declares MyComputer as a subclass of the Visual Basic Computer class, adding only a
 * parameterless constructor that calls the base one; attributes hide the type from editor listings
 * and the constructor from the debugger.
 */
namespace ipStore.My
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerHidden()]
        public MyComputer()
            : base()
        {
        }
    }
}
