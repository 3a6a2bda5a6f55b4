namespace AppManager.Helpers
{
	using System.IO;
	using System.IO.MemoryMappedFiles;

	public class Singleton
	{
		public static readonly Singleton Instance = new Singleton();
		/// <summary>
		/// Kept for the life of the process, so the name stays taken while this copy runs.
		/// </summary>
		private MemoryMappedFile memory;

		/// <summary>
		/// Takes the named shared memory block. False when it is already held, by another copy of
		/// the program or by an earlier call.
		/// </summary>
		public bool TakeMemory()
		{
			try
			{
				memory = MemoryMappedFile.CreateNew("AppManager", 1);
				return true;
			}
			catch (IOException)
			{
				return false;
			}
		}
	}
}
