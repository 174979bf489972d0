using System;
using System.Collections;

namespace LorlaTo
{
	/// <summary>
	/// A car class (GT, NGT or 24H) with the models found in its folder; the tree
	/// node of the class, not this object, carries its name.
	/// </summary>
	public class klasse
	{
		public ArrayList models;

		public klasse(string name) {
		}
	}
}
