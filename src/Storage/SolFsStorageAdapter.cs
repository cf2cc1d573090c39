/*
 * Wraps one SolFS storage file behind an open flag, so most operations open it in update mode on
 * demand, while the two directory imports open it in create mode. Host files are copied in and out
 * through a 1 MiB buffer, singly or as whole trees walked with DirectoryInfo on disk and
 * FindFirst/FindNext in storage. SolFS errors are rethrown as StorageException with the SolFS code
 * and its ErrorMessages text; several other failures are printed or turned into false. The storage
 * stays open between calls until CloseStorage.
 */
using System;
using System.IO;

namespace Storage
{
	public sealed class SolFsStorageAdapter
	{
		/// <summary>
		/// In OpenStorage, Create maps to SolFS create mode, and Open or any other value maps to
		/// update mode.
		/// </summary>
		public enum OpenMode
		{
			Create,
			Open
		}

		private SolFS.SolFSStorage storage;
		private string storageFileName;
		/// <summary>
		/// True only after a successful storage.Open and until CloseStorage; each on-demand open
		/// checks it so an open storage is not opened again.
		/// </summary>
		private bool isOpen;
		public SolFsStorageAdapter(string filename, char separator)
		{
			// Access-time tracking and transactions are off, and the caller's separator is the one
			// every method below uses to join storage paths.
			storage = new SolFS.SolFSStorage { FileName = filename, UseAccessTime = false, UseTransactions = false, PathSeparator = separator };
			isOpen = false;
			storageFileName = filename;
		}

		/// <summary>
		/// Prints any failure and returns false instead of throwing; it sets isOpen itself as well
		/// as returning it.
		/// </summary>
		private bool CreateStorage()
		{
			try
			{
				storage.Open(SolFS.StorageOpenMode.Create);
				isOpen = true;
			}
			catch (Exception ex)
			{
				Console.WriteLine("Error creating this.storage : " + ex.Message);
				isOpen = false;
			}
			return isOpen;
		}

		/// <summary>
		/// Does nothing and returns true when already open, so the mode only matters on the first
		/// call after construction or after CloseStorage.
		/// </summary>
		public bool OpenStorage(OpenMode c)
		{
			if (!isOpen)
			{
				switch (c)
				{
					case OpenMode.Create:
						try
						{
							isOpen = CreateStorage();
						}
						catch (Exception ex)
						{
							Console.WriteLine("Error creating this.storage : " + ex.Message);
							isOpen = false;
						}
						break;
					case OpenMode.Open:
					default:
						try
						{
							storage.Open(SolFS.StorageOpenMode.Update);
							isOpen = true;
						}
						catch (Exception ex)
						{
							Console.WriteLine("Error opening this.storage : " + ex.Message);
							isOpen = false;
						}
						break;
				}
			}
			return isOpen;
		}

		public void CloseStorage()
		{
			if (isOpen)
			{
				try
				{
					storage.Close();
				}
				catch (Exception ex)
				{
					Console.WriteLine("Error closing this.storage : " + ex.Message);
				}
				finally
				{
					// Cleared even when Close throws, so the next operation attempts a fresh open.
					isOpen = false;
				}
			}
		}

		/// <summary>
		/// Returns false only when the storage cannot be opened; once open it returns true or
		/// throws StorageException built from the SolFS error code.
		/// </summary>
		public bool CreateDirectory(string path, bool forceDirectories)
		{
			var status = isOpen;
			if (!isOpen)
			{
				status = OpenStorage(OpenMode.Open);
			}

			if (status)
			{
				if (forceDirectories)
				{
					try
					{
						storage.ForceCreateDirectories(path);
					}
					catch (SolFS.ESolFSError solilExc)
					{
						throw new StorageException(solilExc.ErrorCode, ErrorMessages.GetErrorMessage(solilExc.ErrorCode));
					}
				}
				else
				{
					try
					{
						storage.CreateDirectory(path);
					}
					catch (SolFS.ESolFSError solilExc)
					{
						throw new StorageException(solilExc.ErrorCode, ErrorMessages.GetErrorMessage(solilExc.ErrorCode));
					}
				}
			}
			return status;
		}

		/// <summary>
		/// Copies a host file into storage directory target under Name, then copies its creation
		/// and last-write times; the access flags and description go straight to the new SolFS
		/// stream, unencrypted.
		/// </summary>
		public bool ImportFile(string fileName, string Name, string target, bool accessRead, bool accessWrite, bool uniqueFhan, bool useAcc, string description)
		{
			var status = isOpen;
			if (!isOpen)
			{
				status = OpenStorage(OpenMode.Open);
			}

			if (status)
			{
				// A missing host file is reported with code -8, the code DeleteFile absorbs,
				// before any stream is opened.
				if (!File.Exists(fileName))
				{
					status = false;
					throw new StorageException(-8, ErrorMessages.GetErrorMessage(-8));
				}
				try
				{
					using (FileStream infile = new FileStream(fileName, FileMode.Open, FileAccess.Read))
					{
						// Together these checks end target with a separator: with '/', an empty
						// target becomes "/" so the file lands at the root, and "/docs" becomes
						// "/docs/", giving "/docs/a.txt".
						string backslash = string.Empty;
						backslash += storage.PathSeparator.ToString();
						if (!target.StartsWith(backslash))
						{
							target += storage.PathSeparator.ToString();
						}
						if (!target[target.Length - 1].Equals(storage.PathSeparator))
						{
							target += storage.PathSeparator.ToString();
						}

						using (SolFS.SolFSStream str = new SolFS.SolFSStream(storage, target + Name, true, accessRead, accessWrite, uniqueFhan, useAcc, description, SolFS.SolFSEncryption.None, 0))
						{
							// Moves at most 1048576 bytes per pass; a 2,500,000-byte file goes
							// over as 1048576, 1048576 and 402848 bytes, and the loop ends when
							// the input position reaches its length.
							int bufferLen = 1048576;
							byte[] buffer = new byte[bufferLen];
							long bytesToRead;
							while (infile.Position < infile.Length)
							{
								if (infile.Length - infile.Position < bufferLen)
								{
									bytesToRead = infile.Length - infile.Position;
								}
								else
								{
									bytesToRead = bufferLen;
								}

								int n = infile.Read(buffer, 0, (int)bytesToRead);
								str.Write(buffer, 0, (int)bytesToRead);
							}
						}//end using: file destructor closes file handle                      
					}//end using: file destructor closes file handle
				}
				catch (SolFS.ESolFSError solilExc)
				{
					status = false;
					throw new StorageException(solilExc.ErrorCode, ErrorMessages.GetErrorMessage(solilExc.ErrorCode));
				}
			}

			// Timestamps are set only after both streams are closed; any failure here is
			// swallowed, so the import still returns true.
			if (status)
			{
				try
				{
					DateTime dc = File.GetCreationTime(fileName);
					storage.SetFileCreationTime(target + Name, dc);

					DateTime dl = File.GetLastWriteTime(fileName);
					storage.SetFileModificationTime(target + Name, dl);
				}
				catch { }
			}
			return status;
		}

		/// <summary>
		/// Deletes dir plus name, returning false instead of throwing when SolFS reports the file
		/// missing or not a file.
		/// </summary>
		public bool DeleteFile(string dir, string name)
		{
			var status = isOpen;
			if (!isOpen)
			{
				status = OpenStorage(OpenMode.Open);
			}

			if (status)
			{
				// Makes dir begin and end with the separator: with '/', "" becomes "/" and "docs"
				// becomes "docs/" and then "/docs/".
				if (dir.Length == 0)
				{
					dir = dir + storage.PathSeparator.ToString();
				}
				if (!dir[dir.Length - 1].Equals(storage.PathSeparator))
				{
					dir = dir + storage.PathSeparator.ToString();
				}
				if (!dir[0].Equals(storage.PathSeparator))
				{
					dir = storage.PathSeparator.ToString() + dir;
				}

				try
				{
					status = true;
					storage.DeleteFile(dir + name);
				}
				catch (SolFS.ESolFSError solilExc)
				{
					status = false;
					// Only the two codes below become a false result; every other SolFS code is
					// rethrown.
					switch (solilExc.ErrorCode)
					{
						case -8://SOLERR_FILE_DOES_NOT_EXIST                      
							break;
						case -9://SOLERR_NOT_A_FILE
							break;
						default:
							throw new StorageException(solilExc.ErrorCode, ErrorMessages.GetErrorMessage(solilExc.ErrorCode));
					}
				}
			}
			return status;
		}

		/// <summary>
		/// Passes dir to SolFS unchanged, unlike the file methods, which add separators.
		/// </summary>
		public bool DeleteDirectory(string dir)
		{
			var status = isOpen;
			if (!status)
			{
				status = OpenStorage(OpenMode.Open);
			}

			if (status)
			{
				string nullstring = string.Empty;
				nullstring += storage.PathSeparator.ToString();

				// A dir equal to the bare separator, the root, is left in place and reported as
				// success.
				if (dir.Equals(nullstring))
				{
					return status;//han with root directory
				}

				try
				{
					storage.DeleteDirectory(dir);
					status = true;
				}
				catch (SolFS.ESolFSError solilExc)
				{
					status = false;
					throw new StorageException(solilExc.ErrorCode, ErrorMessages.GetErrorMessage(solilExc.ErrorCode));
				}
			}
			return status;
		}

		/// <summary>
		/// Does not open the storage on demand; it relies on an earlier operation having opened it.
		/// </summary>
		public bool FileExists(string fileName)
		{
			return storage.FileExists(fileName);
		}

		/// <summary>
		/// Also skips the on-demand open; searches with mask 2, the value the exports treat as a
		/// directory, and closes the search only when something was found.
		/// </summary>
		public bool DirectoryExists(string dir)
		{
			SolFS.StorageSearch search = new SolFS.StorageSearch();
			var exists = storage.FindFirst(dir, 2, ref search);
			if (exists)
			{
				bool close = storage.FindClose(ref search);
			}
			return exists;
		}

		/// <summary>
		/// Returns the result of SolFS Compact, or false when the storage cannot be opened.
		/// </summary>
		public bool CompactStorage()
		{
			var status = isOpen;
			if (!isOpen)
			{
				status = OpenStorage(OpenMode.Open);
			}

			if (status)
			{
				return storage.Compact();
			}
			return false;
		}

		/// <summary>
		/// Overwrites storage file dir plus name by deleting the old entry and writing a new one
		/// with fixed stream options and an empty description; unlike ImportFile, no timestamps are
		/// copied.
		/// </summary>
		public bool ReplaceFileFromDisk(string dir, string name, string path2File)
		{
			var status = isOpen;
			if (!isOpen)
			{
				status = OpenStorage(OpenMode.Open);
			}
			if (status)
			{
				if (!File.Exists(path2File))
				{
					status = false;
					throw new StorageException(-8, ErrorMessages.GetErrorMessage(-8));
				}
				try
				{
					using (FileStream infile = new FileStream(path2File, FileMode.Open, FileAccess.Read))
					{
						string backslash = string.Empty;
						backslash += storage.PathSeparator.ToString();
						if (!dir.StartsWith(backslash))
						{
							dir += backslash;
						}
						if (!dir[dir.Length - 1].Equals(storage.PathSeparator))
						{
							dir += storage.PathSeparator.ToString();
						}
						// Any SolFS error from this delete, including the not-found code
						// DeleteFile absorbs, is rethrown as StorageException before anything is
						// written.
						storage.DeleteFile(dir + name);
						using (SolFS.SolFSStream str = new SolFS.SolFSStream(storage, dir + name, true, true, true, false, false, string.Empty, SolFS.SolFSEncryption.None, 0))
						{
							status = true;
							int bufferLen = 1048576;
							byte[] buffer = new byte[bufferLen];
							long bytesToRead;
							while (infile.Position < infile.Length)
							{
								if (infile.Length - infile.Position < bufferLen)
								{
									bytesToRead = infile.Length - infile.Position;
								}
								else
								{
									bytesToRead = bufferLen;
								}

								int n = infile.Read(buffer, 0, (int)bytesToRead);
								str.Write(buffer, 0, (int)bytesToRead);
							}
						}//end using: file destructor closes file handle                      
					}//end using: file destructor closes file handle
				}
				catch (SolFS.ESolFSError solilExc)
				{
					status = false;
					throw new StorageException(solilExc.ErrorCode, ErrorMessages.GetErrorMessage(solilExc.ErrorCode));
				}
			}
			return status;
		}

		/// <summary>
		/// Errors that are not from SolFS, such as disk IO errors, are only printed and make the
		/// call return false, so the timestamp copy is skipped.
		/// </summary>
		public bool ExportFile(string path2File, string path)
		{
			// Streams storage file path2File to host path in 1 MiB chunks, then copies its
			// creation and modification times onto the host file.
			var status = isOpen;
			if (!isOpen)
			{
				status = OpenStorage(OpenMode.Open);
			}

			if (status)
			{
				try
				{
					// FileMode.Create truncates an existing host file, so its old contents are
					// lost even if reading from storage then fails.
					using (FileStream outfile = new FileStream(path, FileMode.Create, FileAccess.Write))
					{
						using (SolFS.SolFSStream str = new SolFS.SolFSStream(storage, path2File, false, true, false, true, true, string.Empty, SolFS.SolFSEncryption.None, 0))
						{
							status = true;
							int bufferLen = 1048576;
							byte[] buffer = new byte[bufferLen];
							long bytesToRead;
							while (str.Position < str.Length)
							{
								if (str.Length - str.Position < bufferLen)
								{
									bytesToRead = str.Length - str.Position;
								}
								else
								{
									bytesToRead = bufferLen;
								}

								int n = str.Read(buffer, 0, (int)bytesToRead);
								outfile.Write(buffer, 0, (int)bytesToRead);
							}
						}//end using: file destructor closes file handle                       
					}//end using: file destructor closes file handle
				}
				catch (SolFS.ESolFSError solilExc)
				{
					status = false;
					throw new StorageException(solilExc.ErrorCode, ErrorMessages.GetErrorMessage(solilExc.ErrorCode));
				}
				catch (Exception ex)
				{
					status = false;
					Console.WriteLine(ex.Message);
				}
			}

			// Reached with status true only when the copy finished; timestamp errors are ignored.
			if (status)
			{
				try
				{
					DateTime dc = storage.GetFileCreationTime(path2File);
					File.SetCreationTime(path, dc);

					DateTime dl = storage.GetFileModificationTime(path2File);
					File.SetLastWriteTime(path, dl);
				}
				catch { }
			}

			return status;
		}

		/// <summary>
		/// Appends the storage file at memStr's current position and leaves Position at the end, so
		/// a caller must seek back to 0 before reading; memStr is flushed, not closed.
		/// </summary>
		public bool ExportFileToStream(string path2File, MemoryStream memStr)
		{
			var status = isOpen;
			if (!isOpen)
			{
				status = OpenStorage(OpenMode.Open);
			}

			if (status)
			{
				try
				{
					using (SolFS.SolFSStream str = new SolFS.SolFSStream(storage, path2File, false, true, false, true, true, string.Empty, SolFS.SolFSEncryption.None, 0))
					{
						status = true;
						int bufferLen = 1048576;
						byte[] buffer = new byte[bufferLen];
						long bytesToRead;
						while (str.Position < str.Length)
						{
							if (str.Length - str.Position < bufferLen)
							{
								bytesToRead = str.Length - str.Position;
							}
							else
							{
								bytesToRead = bufferLen;
							}

							int n = str.Read(buffer, 0, (int)bytesToRead);
							memStr.Write(buffer, 0, (int)bytesToRead);
						}
					}//end using: file destructor closes file handle  
				}
				catch (SolFS.ESolFSError solilExc)
				{
					status = false;
					throw new StorageException(solilExc.ErrorCode, ErrorMessages.GetErrorMessage(solilExc.ErrorCode));
				}
				catch (Exception ex)
				{
					status = false;
					Console.WriteLine(ex.Message);
				}
				finally
				{
					memStr.Flush();
				}
			}

			return status;
		}

		/// <summary>
		/// Renames within one directory: with '/', trgtPath "docs", name "a.txt" and fileName
		/// "b.txt" move "/docs/a.txt" to "/docs/b.txt".
		/// </summary>
		public bool MoveFile(string trgtPath, string name, string fileName)
		{
			var status = isOpen;
			if (!isOpen)
			{
				status = OpenStorage(OpenMode.Open);
			}

			if (status)
			{
				string nullstring = string.Empty;
				nullstring += storage.PathSeparator.ToString();

				// Separators are added at the end, then the front, so trgtPath must not be empty.
				if (!trgtPath[trgtPath.Length - 1].Equals(storage.PathSeparator))
				{
					trgtPath += nullstring;
				}

				if (!trgtPath[0].Equals(storage.PathSeparator))
				{
					trgtPath = nullstring + trgtPath;
				}

				// Checked up front, so a missing source throws StorageException with code -8
				// before SolFS is asked to move.
				if (!FileExists(trgtPath + name))
				{
					throw new StorageException(-8, ErrorMessages.GetErrorMessage(-8));
				}

				try
				{
					status = true;
					storage.MoveFile(trgtPath + name, trgtPath + fileName);
				}
				catch (SolFS.ESolFSError solilExc)
				{
					status = false;
					throw new StorageException(solilExc.ErrorCode, ErrorMessages.GetErrorMessage(solilExc.ErrorCode));
				}
			}
			return status;
		}

		/// <summary>
		/// Copies the whole storage tree into host folder content_dir, creating it if needed, and
		/// returns true once the storage opens, whatever the individual exports return.
		/// </summary>
		public bool ExportDirectory(string content_dir)
		{
			var status = isOpen;
			if (!isOpen)
			{
				status = OpenStorage(OpenMode.Open);
			}

			if (status)
			{
				DirectoryInfo tmp_dir = Directory.CreateDirectory(content_dir);
				SolFS.StorageSearch search = new SolFS.StorageSearch();
				string curr_dir = storage.PathSeparator.ToString() + "*";
				// Mask 0x02 | 0x01 lists both kinds; an entry whose attributes equal exactly 1
				// goes through ExportFile, exactly 2 recurses through ExportDirectoryTo, and any
				// other value is skipped.
				var found = storage.FindFirst(curr_dir, 0x02 | 0x01, ref search);
				while (found)
				{
					if (search.Attributes == 0x00000001)
					{
						ExportFile(search.FullName, string.Format("{0}/{1}", content_dir, search.FileName));
					}
					else if (search.Attributes == 0x00000002)
					{
						ExportDirectoryTo(search.FullName, string.Format("{0}/{1}", content_dir, search.FileName));
					}
					found = storage.FindNext(ref search);
				}
				bool close = storage.FindClose(ref search);
			}
			return status;
		}

		/// <summary>
		/// Same walk as ExportDirectory, starting at storage directory mcp_dir and writing under
		/// content_dir; each subdirectory recurses with its full storage name and a host path
		/// joined with '/'.
		/// </summary>
		public bool ExportDirectoryTo(string mcp_dir, string content_dir)
		{
			var status = isOpen;
			if (!isOpen)
			{
				status = OpenStorage(OpenMode.Open);
			}
			if (status)
			{
				DirectoryInfo content_info = Directory.CreateDirectory(content_dir);
				SolFS.StorageSearch search = new SolFS.StorageSearch();
				mcp_dir = mcp_dir + storage.PathSeparator.ToString() + "*";
				var found = storage.FindFirst(mcp_dir, 0x02 | 0x01, ref search);
				while (found)
				{
					if (search.Attributes == 0x00000001)
					{
						ExportFile(search.FullName, content_dir + storage.PathSeparator.ToString() + search.FileName);
					}
					else if (search.Attributes == 0x00000002)
					{
						ExportDirectoryTo(search.FullName, string.Format("{0}/{1}", content_dir, search.FileName));
					}
					found = storage.FindNext(ref search);
				}
				bool close = storage.FindClose(ref search);
			}
			return status;
		}

		/// <summary>
		/// Imports a host folder into the storage, opening it in create mode when it is not yet
		/// open.
		/// </summary>
		public bool ImportDirectory(string dir, bool addRootDir)
		{
			var status = isOpen;
			if (!isOpen)
			{
				status = OpenStorage(OpenMode.Create);
			}

			if (status)
			{
				try
				{
					DirectoryInfo root_dir = new DirectoryInfo(dir);
					FileInfo[] rootFiles = root_dir.GetFiles();

					// With addRootDir false the target stays empty, which ImportFile turns into
					// the root; with it true, a storage directory named after the host folder
					// receives everything.
					string curr_dir = "";
					if (addRootDir)
					{
						var isExists = CreateDirectory(root_dir.Name, true);
						curr_dir = root_dir.Name;
					}

					foreach (FileInfo file in rootFiles)
					{
						// Per-file results are ignored; only a failed subdirectory, or an
						// exception, which abandons the remaining entries, makes the call return
						// false.
						ImportFile(file.FullName, file.Name, curr_dir, true, true, false, false, string.Empty);
					}

					DirectoryInfo[] subDirs = root_dir.GetDirectories();

					foreach (DirectoryInfo d in subDirs)
					{
						if (!ImportDirectoryTo(d.FullName, curr_dir))
						{
							status = false;
						}
					}
				}
				catch
				{ status = false; }
			}
			return status;
		}

		/// <summary>
		/// Recreates host folder src_dir as a child of trgt_dir: with '/', importing folder img
		/// into "" creates "/img", puts x.png at "/img/x.png", and recurses into img's subfolder
		/// thumbs with target "/img".
		/// </summary>
		public bool ImportDirectoryTo(string src_dir, string trgt_dir)
		{
			var status = isOpen;
			if (!isOpen)
			{
				status = OpenStorage(OpenMode.Create);
			}

			if (status)
			{
				try
				{
					DirectoryInfo src_info = new DirectoryInfo(src_dir);
					FileInfo[] rootFiles = src_info.GetFiles();

					// Any exception here or in the file loop, including StorageException from a
					// copy, is caught below and returns false, skipping the rest.
					var isExists = CreateDirectory(trgt_dir + storage.PathSeparator.ToString() + src_info.Name, true);
					foreach (FileInfo file in rootFiles)
					{
						var fulN = file.FullName;
						var n = file.Name;
						var targ = trgt_dir + storage.PathSeparator.ToString() + src_info.Name;
						bool cp = ImportFile(fulN, n, targ, true, true, false, false, string.Empty);
					}

					DirectoryInfo[] subDirs = src_info.GetDirectories();
					foreach (DirectoryInfo d in subDirs)
					{
						var fulN = d.FullName;
						var targ = trgt_dir + storage.PathSeparator.ToString() + src_info.Name;
						// A false result from any nested level propagates upward, while the
						// remaining sibling folders are still imported.
						bool cp = ImportDirectoryTo(fulN, targ);
						if (!cp)
						{
							status = false;
						}
					}
				}
				catch
				{ status = false; }
			}
			return status;
		}
	}
}
