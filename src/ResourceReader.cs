/*
 * Reads a three-word header (signature, type, flags), fixes swapped byte order, and reports
 * whether the signature matches.
 */
using System.IO;

namespace XArchivePoison
{
	class ResourceReader
	{
		public ResourceReader()
		{
		}

		private const uint BigEndianValue = 0x52534305;
		private const uint LittleEndianValue = 0x05435352;
		internal uint Signature;

		internal void Read(BinaryReader br,  out uint RSCFlags, out ResourceType type, out bool isResource)
		{
			Signature = br.ReadUInt32();
			type = (ResourceType)(br.ReadUInt32());
			RSCFlags = br.ReadUInt32();
			// BinaryReader reads little-endian, so a swapped header yields 0x52534305. Swapping
			// gives 0x05435352, which passes the check below.
			if (Signature == BigEndianValue)
			{
				Signature = SwapEndian(Signature);
				type = (ResourceType)(SwapEndian((uint)type));
				RSCFlags = SwapEndian(RSCFlags);
			}
			isResource = Signature == LittleEndianValue;
			br.Close();
		}

		private static uint SwapEndian(uint v)
		{
			return (v >> 24) & 0xFF | (v >> 8) & 0xFF00 | (v & 0xFF00) << 8 | (v & 0xFF) << 24;
		}
	}
}
