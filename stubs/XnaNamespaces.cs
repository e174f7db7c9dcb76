// Stand-in for XNA's GamerServices, Net and Storage namespaces, which MonoGame does not have. The
// screens name them in using lines and use nothing from them, so empty declarations are enough.
namespace Microsoft.Xna.Framework.GamerServices { }
namespace Microsoft.Xna.Framework.Net { }
namespace Microsoft.Xna.Framework.Storage { }
