using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeclarationChecker.Properties;
using Xunit;

namespace DeclarationChecker.Tests
{
	/// <summary>DatabaseChecker: the cleaning of the declarations database.</summary>
	public class DatabaseCheckerTests
	{
		[Fact]
		public void DatabaseThatCannotBeReadShowsEachPassErrorAndIsNotCleaned()
		{
			Settings.Default.declarationInitialCatalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "none.sdf");
			var shown = new HashSet<Form>();
			// Each error box is closed as the user would, once it is up.
			EventHandler close = (sender, e) =>
			{
				foreach (var form in Application.OpenForms.Cast<Form>().ToList())
					if (shown.Add(form))
						form.Close();
			};
			Application.Idle += close;
			try
			{
				Assert.False(new DatabaseChecker().CheckAll());
			}
			finally
			{
				Application.Idle -= close;
			}
			Assert.Equal(2, shown.Count);
		}
	}
}
