using System.IO;
using System.IO.Compression;


namespace BraleZo.WebApi.Class
{
	public class Byte_Utils
	{
		private static int BUFFER_SIZE = 65536; // Guarantees that we won't hit the LOH.

		/// <summary>
		/// Creates a gzip compressed version of bytes. This works well if the bytes are actually
		/// compressible, such as text. If you try to compress already compressed data,
		/// like images and other media, you may (will) end up increasing the amount of data.
		/// </summary>
		/// <param name="inputData">The non-compressed data. If this is a byte array of an image, it may actually give worse results than passing in the raw image bytes!</param>
		static public byte[] Compress(byte[] inputData)
		{
			if (inputData == null)
				throw new System.ArgumentNullException("inputData must be non-null");

			using (var compressIntoMs = new MemoryStream())
			{
				// The buffered stream must be disposed before ToArray: disposing it flushes the
				// buffer and writes the gzip footer, so reading any earlier returns truncated
				// data.
				using (var gzs = new BufferedStream(new GZipStream(compressIntoMs, System.IO.Compression.CompressionMode.Compress), BUFFER_SIZE))
				{
					gzs.Write(inputData, 0, inputData.Length);
				}
				// ToArray still works after the gzip stream has closed this MemoryStream.
				return compressIntoMs.ToArray();
			}
		}

		/// <summary>
		/// A helper method to decompress bytes into bytes. This is assumed to be decompressing
		/// bytes that were compressed by Compress, specifically. If you try to decompress data
		/// that was not compressed with Compress, you will (almost surely) get errors!
		/// </summary>
		static public byte[] Decompress(byte[] inputData)
		{
			if (inputData == null)
				throw new System.ArgumentNullException("inputData must be non-null");

			using (var compressedMs = new MemoryStream(inputData))
			{

				using (var decompressedMs = new MemoryStream())
				{
					using (var gzs = new BufferedStream(new GZipStream(compressedMs, System.IO.Compression.CompressionMode.Decompress), BUFFER_SIZE))
					{
						// Input that is not gzip data throws InvalidDataException during this
						// copy.
						gzs.CopyTo(decompressedMs);
					}

					return decompressedMs.ToArray();
				}
			}
		}
	}
}
