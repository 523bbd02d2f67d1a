/*
 * Checks the module list in a fresh window, and the tab order that results from picking a module.
 */
namespace smartCommander.Tests
{
    /// <summary>
    /// Runs in the window collection, whose tests never run in parallel.
    /// </summary>
    [Collection("window")]
    public class StartTests
    {
        [Fact]
        public void ModuleListIsFilledAndPickingAModuleShowsItsTabFirstThenTheSharedTabs()
        {
            using Window window = new Window();
            ComboBox modules = window.Get<ComboBox>("cbSupportedModules");
            Assert.Contains("Tarvos_3", modules.Items.Cast<string>());
            Assert.DoesNotContain("Metis_e", modules.Items.Cast<string>());

            window.Select("cbSupportedModules", "Thyone_1");

            TabControl tabs = window.Get<TabControl>("tabControlWirelessModules");
            // The module's own tab comes first, followed by the three shared tabs.
            Assert.Equal(new[] { "tabPageThyone1", "tabPageStart", "tabPageUtils", "tabPageFirmwareUpdate" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Name).ToArray());
        }
    }
}
