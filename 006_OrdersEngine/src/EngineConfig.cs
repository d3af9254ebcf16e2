/*
 * Keeps the engine's settings in the executable's appSettings section. These are a list of MT
 * folder paths, stored as a count key plus numbered keys, and one boolean flag. Reads go through
 * ConfigurationManager.AppSettings. Writes open the exe configuration, add or update a key, save
 * the file and refresh the section. The experts paths are built from the first folder in the list.
 * Reading the list also moves a single unnumbered path key into the numbered form.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Configuration;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace OrdersEngine
{	
public class EngineConfig
{
	/// <summary>
	/// Created on first access to Instance and reused afterwards.
	/// </summary>
	private static EngineConfig instance = null;
	[XmlIgnore]
	public static EngineConfig Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new EngineConfig();
			}
			return instance;			
		}
	}	
	private const string MtFolderParameterName = "MTFolderPath";
	private const string MtFolderCountParameterName = "MTFoldersCount";
	private const string IsForexWebCopierParameterName = "IsForexWebCopier";	

	/// <summary>
	/// Saves and refreshes only when the key exists, so removing a missing key leaves the file
	/// untouched.
	/// </summary>
	private void RemoveParameterFromConfig(String parameterName)
	{
		Configuration conifg = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
        KeyValueConfigurationCollection settings = conifg.AppSettings.Settings;			

		if(settings[parameterName] != null)
		{
			settings.Remove(parameterName);
			conifg.Save(ConfigurationSaveMode.Full);
			ConfigurationManager.RefreshSection("AppSettings");
		}
	}

	private void SetParameterValue(string parameterName, string value)
	{
		Configuration conifg = ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
        KeyValueConfigurationCollection settings = conifg.AppSettings.Settings;

        // Adds the key when it is missing, otherwise overwrites it; each call opens and saves the
        // file on its own.
        if (settings[parameterName] == null)
            settings.Add(parameterName, value);
        else
            settings[parameterName].Value = value;
		
		conifg.Save(ConfigurationSaveMode.Full);
		ConfigurationManager.RefreshSection("AppSettings");		
	}

	private const string MtExpertsFolder = "experts";
	public string MtExpertsPath
	{
		get
		{
			return Path.Combine(MtFolderPath, MtExpertsFolder);
		}
	}

	private const string MtExpertsFilesFolder = "experts\\files";
	public string MTExpertsFilesPath
	{
		get
		{
			return Path.Combine(MtFolderPath, MtExpertsFilesFolder);
		}
	}

	private const string MtExpertsLibsFolder = "experts\\libraries";
	public string MtExpertsLibsPath
	{
		get
		{
			return Path.Combine(MtFolderPath, MtExpertsLibsFolder);
		}
	}

	/// <summary>
	/// The first entry of the list is the primary folder, or null when the list is empty; the
	/// setter replaces or adds index 0 and writes the whole list back.
	/// </summary>
	public String MtFolderPath
	{
		get
		{	
			List<String> mtFoldersPathes = MtFolderPathes;
			if(mtFoldersPathes.Count > 0)
				return mtFoldersPathes[0];

			return null;
		}
		set
		{
			List<string> mtFolderPathes = MtFolderPathes;
			if(mtFolderPathes.Count == 0)
				mtFolderPathes.Add(value);
			else
				mtFolderPathes[0] = value;
			MtFolderPathes = mtFolderPathes;
		}
	}

	public List<String> MtFolderPathes
	{
		get
		{					
			var foldersList = new List<string>();			

			int count = 0;
			// A missing or unparsable count leaves count at 0. Empty entries are skipped, so count
			// "2" with MTFolderPath0 = "C:\a" and MTFolderPath1 empty yields ["C:\a"].
			if(Int32.TryParse(ConfigurationManager.AppSettings.Get(MtFolderCountParameterName), out count))
			{				
				for(int i = 0; i < count; i++)
				{
					try
					{											
						String path = ConfigurationManager.AppSettings.Get(MtFolderParameterName + i);
						if(!string.IsNullOrEmpty(path))
							foldersList.Add(path);						
					}
					catch(Exception)
					{
					}
				}
			}


			// Calls the setter from inside the getter. A non-empty unnumbered path becomes
			// MTFoldersCount=1 and MTFolderPath0, and the old key is removed even when it was
			// empty.
			if(count == 0)
			{
				string oldPath = ConfigurationManager.AppSettings.Get(MtFolderParameterName);
				if(oldPath != null)
				{
					if(oldPath.Length > 0)
					{
						foldersList.Add(oldPath);
						MtFolderPathes = foldersList;
					}

					RemoveParameterFromConfig(MtFolderParameterName);
				}
			}
			
			return foldersList;
		}
		set
		{

			// Shrinking the list leaves higher numbered keys in the file, but reads stop at the
			// stored count.
			if (value != null)
			{
				SetParameterValue(MtFolderCountParameterName, value.Count.ToString());

				for (int i = 0; i < value.Count; ++i)
				{
					SetParameterValue(MtFolderParameterName + i, value[i]);
				}
			}
		}
	}

	public bool isForexSpeedUp
	{
		get
		{
			String value = ConfigurationManager.AppSettings.Get(IsForexWebCopierParameterName);
			// Missing or empty means false; Boolean.Parse accepts "True" or "false" in any case
			// and throws FormatException on other text.
			return !string.IsNullOrEmpty(value) && Boolean.Parse(value);
		}
		set
		{
			SetParameterValue(IsForexWebCopierParameterName, value.ToString());
		}
	}
}
}
