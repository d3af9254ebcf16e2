/*
 * Describes folders to collect from and the file patterns to search them with, normalising each
 * extension to a '*.' pattern. The public constructor adds its folder only when the display name
 * matches ValidPathPattern; otherwise PathList stays empty and nothing is collected for it.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace LogCollector
{
   public class PathFinder
   {
      /// <summary>
      /// The anchors bind to each alternative separately, so a name passes if it begins with a
      /// drive path or ends with a run of allowed characters.
      /// </summary>
      protected const string ValidPathPattern = @"^([a-zA-Z]:\\[^\/:*""\\^?<>/,]*)|([^\/:*""\\^?<>/,]+)$";

      #region atributes

      private string[] _extentions;

      private List<AttachmentInfo> _pathList;

      #endregion

      #region properties

      public List<AttachmentInfo> PathList
      {
         get { return _pathList ?? (_pathList = new List<AttachmentInfo>()); }
      }

      public string[] Extentions
      {
         get { return _extentions; }
         set { _extentions = FormatingExtensions(value); }
      }

      #endregion

      #region private methods

      /// <summary>
      /// Rewrites the given array in place and returns that same array.
      /// </summary>
      private string[] FormatingExtensions(string[] extentions)
      {
         for (int i = 0; i < extentions.Length; i++)
         {
            extentions[i] = FormatingExtension(extentions[i]);
         }
         return extentions;
      }

      /// <summary>
      /// '.log' becomes '*.log', 'log' becomes '*.log', and '*.log' is kept as is.
      /// </summary>
      private static string FormatingExtension(string extension)
      {
         var result = extension;
         if (extension.StartsWith("."))
            result = String.Format("*{0}", extension);
         if (!result.StartsWith("*."))
            result = String.Format("*.{0}", extension);
         return result;
      }

      #endregion

      #region ctors

      public PathFinder(AttachmentInfo path, params string[] extentions)
      {
         if (Regex.IsMatch(path.ShowingName, ValidPathPattern))
            PathList.Add(path);
         Extentions = extentions;
      }

      protected PathFinder(params string[] extentions)
      {
         Extentions = extentions;
      }

      #endregion
   }

   public class ConfigPathFinder : PathFinder
   {
      #region ctors

      public ConfigPathFinder(AttachmentInfo path, params string[] extentions)
         : base(path, extentions)
      {
      }

      protected ConfigPathFinder(string extention)
         : base(extention)
      {
      }

      #endregion
   }
}
