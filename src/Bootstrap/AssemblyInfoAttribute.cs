/*
 * Declares an attribute whose constructor takes one string and stores nothing.
 */
using System;

namespace Bootstrap {

	internal class AssemblyInfoAttribute : Attribute { public AssemblyInfoAttribute(string str) {} }

}
