// Stand-in for the WACP data library, which can't be had: objects and their member storage.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace WelchAllyn.IO.WACP
{
	/// <summary>
	/// A generic object: its class id, version and members by index. A DMOIB made from a typed
	/// object shares that object's members.
	/// </summary>
	public class DMOIB
	{
		internal readonly ushort version;
		internal readonly Dictionary<int, object> members;

		public DMOIB(WACPClassId classId, ushort version)
		{
			ClassId = classId;
			this.version = version;
			members = new Dictionary<int, object>();
		}

		public DMOIB(MOIB source)
		{
			ClassId = source.storage.ClassId;
			version = source.storage.version;
			members = source.storage.members;
		}

		public WACPClassId ClassId { get; }
	}

	/// <summary>
	/// Base of the typed objects. Each member slot holds the exact type that its property reads;
	/// a typed object stored into a slot is kept as its DMOIB.
	/// </summary>
	public abstract class MOIB
	{
		internal readonly DMOIB storage;

		protected MOIB(WACPClassId classId, ushort version) : this(new DMOIB(classId, version)) { }

		protected MOIB(DMOIB wrap)
		{
			storage = wrap;
			// An unset member gets what its setter stores for the property type's empty value, so
			// that each getter's cast finds the type it expects.
			foreach (PropertyInfo p in GetType().GetProperties())
			{
				var mi = (MemberIndexAttribute)Attribute.GetCustomAttribute(p, typeof(MemberIndexAttribute));
				if (mi == null || storage.members.ContainsKey(mi.Index)) continue;
				if (p.CanWrite)
					p.SetValue(this, EmptyValue(p.PropertyType), null);
				else if (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(BitMask<,>))
					this[mi.Index] = EmptyValue(p.PropertyType.GetGenericArguments()[1]);
			}
		}

		private static object EmptyValue(Type t)
		{
			if (t.IsArray) return Array.CreateInstance(t.GetElementType(), 0);
			return t.IsValueType ? Activator.CreateInstance(t) : null;
		}

		public abstract string ObjectClassName { get; }

		public object this[int index]
		{
			get { object v; return storage.members.TryGetValue(index, out v) ? v : null; }
			set { storage.members[index] = value is MOIB m ? new DMOIB(m) : value; }
		}

		/// <summary>
		/// The class id that the type's parameterless constructor uses (only 10 classes carry
		/// [ClassId], so a throw-away instance is built).
		/// </summary>
		public static ClassIdEntry[] GetClassIds(Type type)
		{
			var probe = (MOIB)Activator.CreateInstance(type);
			return new[] { new ClassIdEntry(probe.storage.ClassId) };
		}

		public static DMOIB[] ToDMOIBArray(DMOIB[] items)
		{
			return items == null ? null : (DMOIB[])items.Clone();
		}

		public static TEnum[] ToEnumArray<TEnum, TRaw>(TRaw[] raw)
		{
			return raw == null ? null : Array.ConvertAll(raw, r => (TEnum)Enum.ToObject(typeof(TEnum), r));
		}

		public static TRaw[] FromEnumArray<TEnum, TRaw>(TEnum[] values)
		{
			return values == null ? null : Array.ConvertAll(values, v => (TRaw)Convert.ChangeType(v, typeof(TRaw)));
		}
	}
}
