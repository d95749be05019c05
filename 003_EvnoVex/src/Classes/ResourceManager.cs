/*
 * Reads resources embedded in a .NET assembly chosen by one of three constructors: a file path,
 * the executing or calling assembly, or the assembly that defines a given type. Every loader maps
 * a short name to a full manifest name through GetResourceFullName, opens that resource stream and
 * builds an Image, Icon, XmlDocument, raw stream or file from it. When no resource matches,
 * LoadImage returns null and the other loaders throw.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace EvnoVex.Classes
{
	public class ResourceManager
	{
        
		/// <summary>
		/// Stays null when the file constructor fails, after which every loader fails on use;
		/// LoadImage catches that failure and returns null.
		/// </summary>
		Assembly asm;

		public ResourceManager(string containerFile)
		{
			try
			{
				// A missing file or a failed load is swallowed, so this constructor always
				// completes.
				if (!File.Exists(containerFile))
					throw new Exception("Dosya Mevcut Değil.");
					
				asm = 
					System.Reflection.Assembly.LoadFrom(containerFile);
		    }
		    catch (Exception ex)
		    {

		    }
		}

		public ResourceManager(LoadMethod loadMethod)
		{
			// Any value other than FromCurrentCode takes GetCallingAssembly, the assembly of the
			// code that called this constructor.
			if(loadMethod == LoadMethod.FromCurrentCode)
				asm = System.Reflection.Assembly.GetExecutingAssembly();
			else
				asm = System.Reflection.Assembly.GetCallingAssembly();
		}

		public ResourceManager(Type containedClass)
		{
			asm = System.Reflection.Assembly.GetAssembly(containedClass);
		}
		
		public Image LoadImage(string imageFileName)		
		{
            try
            {
                // Only this loader trims the name before the lookup.
                imageFileName = imageFileName.Trim();
                string resFullName = GetResourceFullName(imageFileName);
                if (resFullName == null) return null;

                Stream imgStr = asm.GetManifestResourceStream(resFullName);
                ImageList tmpImg = new ImageList();
                return Image.FromStream(imgStr);
            }
            catch (Exception ex)
            {
                return null;
            }
		}

		public Icon LoadIcon(string iconFileName)
		{
            string resFullName = GetResourceFullName(iconFileName);
            if (resFullName == null)
                throw new Exception("Can not find " 
                    + iconFileName + " resource in container file");

			Stream imgStr = 
				asm.GetManifestResourceStream(resFullName);
			return new Icon(imgStr);
		}

		public XmlDocument LoadXML(string xmlFileName)
		{
			string resFullName = GetResourceFullName(xmlFileName);
			if(resFullName == null)
				throw new Exception("Can not find " 
					+ xmlFileName + " resource in container file");
			Stream xmlStr = 
				asm.GetManifestResourceStream(resFullName);
			XmlDocument resDocument = new XmlDocument();
			resDocument.Load(xmlStr);
			return resDocument;
		}

		public Stream GetResourceStream(string resourceFileName)
		{
			string resFullName = GetResourceFullName(resourceFileName);
			if(resFullName == null)
				throw new Exception("Can not find " 
					+ resourceFileName + " resource in container file");
			return asm.GetManifestResourceStream(resFullName);
		}

		public void ExtractAndSaveToFile(string resourceFileName)
		{
			string resFullName = GetResourceFullName(resourceFileName);
			if(resFullName == null)
				throw new Exception("Can not find " 
					+ resourceFileName + " resource in container file");

			Stream source = asm.GetManifestResourceStream(resFullName);
			FileStream dest = 
				new FileStream(resourceFileName, FileMode.Create);
			
			// Copies 1024 bytes at a time; the final Read returns 0, the empty write that follows
			// does nothing, and the loop ends. The file is named after the resource and created
			// relative to the current directory, replacing any existing file.
			int bufferSize = 1024;
			byte[] buffer = new byte[bufferSize];
			int currentSize;
			do
			{
				currentSize = source.Read(buffer, 0, bufferSize);
				dest.Write(buffer, 0, currentSize);
			}while(currentSize != 0);
			dest.Close();
		}

		/// <summary>
		/// Uses the same copy loop as above, but writes to the given destination path, which
		/// FileMode.Create overwrites if it exists.
		/// </summary>
		public void ExtractAndSaveToFile(string resourceFileName, string destinationFileName)
		{
			string resFullName = GetResourceFullName(resourceFileName);
			if(resFullName == null)
				throw new Exception("Can not find " 
					+ resourceFileName + " resource in container file");

			Stream source = asm.GetManifestResourceStream(resFullName);
			FileStream dest = 
				new FileStream(destinationFileName, FileMode.Create);
			
			int bufferSize = 1024;
			byte[] buffer = new byte[bufferSize];
			int currentSize;
			do
			{
				currentSize = source.Read(buffer, 0, bufferSize);
				dest.Write(buffer, 0, currentSize);
			}while(currentSize != 0);
			dest.Close();
		}
		
		private string GetResourceFullName(string resName)		
		{
			string retVal = null;
            string[] resourceNames = asm.GetManifestResourceNames();
            	string[] resources = asm.GetManifestResourceNames();
			foreach (string resource in resources)
            { 
                // This is a suffix match, and the first hit in manifest order wins; e.g.
                // "logo.png" matches both "App.Images.logo.png" and "App.Images.applogo.png", and
                // whichever is listed first is returned.
                if (resource.EndsWith(resName))
                {
                    retVal = resource;
                    break;
                }
            }

			return retVal;
		}
	}
}
