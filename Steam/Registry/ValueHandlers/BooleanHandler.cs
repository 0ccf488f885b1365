/*
 * Treats a DWORD value as a true or false flag.
 */
using System;

namespace Steam.Registry.ValueHandlers
{
	[ValueHandler(BaseRegistryValueType.DWORD, "Boolean")]
	public sealed class BooleanHandler : BaseValueHandler<bool>
	{
		#region Constructor

		public BooleanHandler(RegistryValue value) :
			base(value, BaseRegistryValueType.DWORD)
		{ }

		#endregion

		#region Read and Save implementation

		public override bool Read()
		{
			// Any nonzero number reads as true, so 2 gives true; Save writes only 1 or 0, so a
			// stored 2 becomes 1 after a round trip.
			if ((UInt32)value.RawData == 0)
				return false;
			return true;
		}

		public override void Save(bool data)
		{
			if (data)
				value.RawData = (UInt32)1;
			else
				value.RawData = (UInt32)0;
		}

		#endregion
	}
}
