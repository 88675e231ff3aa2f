// Stand-in for the Unity engine (UnityEngine.Object): see README.md, "Stand-ins".
using System;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		public static bool operator ==(Object a, Object b)
		{
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o, null);
		}

		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
