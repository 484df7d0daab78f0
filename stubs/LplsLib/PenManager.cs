// Stand-in for the pen device's library (the LplsLib COM interop assembly): no pen, driver or
// dock exists here. The docked pens are the ids listed in the environment variable LPLS_PENS,
// separated by ';' (unset or empty: no pen docked), and StartSync only reports on standard
// output which pen it would sync.
using System;
using System.Collections;
using System.Collections.Generic;

namespace LplsLib
{
	public interface IPens : IEnumerable
	{
	}

	public class Pen
	{
		private string m_Id;

		public Pen( string Id )
		{
			m_Id = Id;
		}

		public string Id
		{
			get { return m_Id; }
		}

		public void StartSync()
		{
			Console.WriteLine( "LplsLib: sync started on pen " + m_Id );
		}
	}

	public class PenManagerClass
	{
		private class PenList : List<Pen>, IPens
		{
		}

		public IPens Pens
		{
			get
			{
				PenList Docked = new PenList();
				string strIds = Environment.GetEnvironmentVariable( "LPLS_PENS" );
				if( !string.IsNullOrEmpty( strIds ) )
				{
					foreach( string strId in strIds.Split( new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries ) )
					{
						Docked.Add( new Pen( strId ) );
					}
				}
				return Docked;
			}
		}
	}
}
