using System;
using System.Collections;

namespace LorlaTo
{
	/// <summary>
	/// A team folder of a model, with the car files found in it.
	/// </summary>
	public class team
	{
		public string name;
		public ArrayList cars;

		public team(string name) {
			this.name=name;
		}
	}
}
