using System;
using System.Collections;

namespace LorlaTo
{
	/// <summary>
	/// A car model folder of a class, with the teams found in it.
	/// </summary>
	public class model
	{
		public string name;
		public ArrayList teams;

		public model(string name) {
			this.name=name;
			this.teams=new ArrayList();
		}
	}
}
