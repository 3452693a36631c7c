/*
 * Exercises FormMain end to end. Each test resets stored state in the constructor, calls Start to
 * build and show a fresh form, and drives the form's private controls through reflection with Get,
 * Fill, Choose and Raise. It then checks the form's fields, the registry presets through Preset,
 * and the adapter file through Config and Values. FormMain's dialogs are modal, so any action that
 * can open one runs inside Answering, whose timer closes them and records each message box in
 * messages. Some tests call Start twice to check what a new form reads back from the saved state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using Xunit;

namespace IpDns.Tests
{
    // Drives a real FormMain through the handlers that its designer wires. Each test starts from an empty
    // Software\Cydatro\IpDns key and its own adapters.xml, the file that the WMI stand-in reads and writes.
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// Registry path under HKEY_CURRENT_USER holding one subkey per preset; deleting it in the
        /// constructor makes every test a first start.
        /// </summary>
        const string Key = @"Software\Cydatro\IpDns";
        static readonly string AdaptersFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "adapters.xml");
        readonly XDocument adapters = XDocument.Parse(@"<Adapters>
  <Win32_NetworkAdapter><Description>Dhcp</Description><PhysicalAdapter type='boolean'>true</PhysicalAdapter></Win32_NetworkAdapter>
  <Win32_NetworkAdapter><Description>Sanal</Description><PhysicalAdapter type='boolean'>false</PhysicalAdapter></Win32_NetworkAdapter>
  <Win32_NetworkAdapter><Description>Sabit</Description><PhysicalAdapter type='boolean'>true</PhysicalAdapter></Win32_NetworkAdapter>
  <Win32_NetworkAdapterConfiguration><Description>Dhcp</Description><IPEnabled type='boolean'>true</IPEnabled><DHCPEnabled type='boolean'>true</DHCPEnabled>
    <DHCPServer>192.168.1.1</DHCPServer><IPAddress><Value>192.168.1.34</Value></IPAddress><IPSubnet><Value>255.255.255.0</Value></IPSubnet>
    <DefaultIPGateway><Value>192.168.1.1</Value></DefaultIPGateway><DNSServerSearchOrder><Value>192.168.1.1</Value></DNSServerSearchOrder></Win32_NetworkAdapterConfiguration>
  <Win32_NetworkAdapterConfiguration><Description>Sabit</Description><IPEnabled type='boolean'>true</IPEnabled><DHCPEnabled type='boolean'>false</DHCPEnabled>
    <IPAddress><Value>10.0.0.20</Value></IPAddress><IPSubnet><Value>255.255.255.0</Value></IPSubnet>
    <DefaultIPGateway><Value>10.0.0.1</Value></DefaultIPGateway><DNSServerSearchOrder><Value>8.8.8.8</Value><Value>8.8.4.4</Value></DNSServerSearchOrder></Win32_NetworkAdapterConfiguration>
</Adapters>");
        /// <summary>
        /// Each entry is a message box's title, a colon and a space, then its text, in the order
        /// the boxes appeared; tests split on ':' to compare titles only.
        /// </summary>
        readonly List<string> messages = new List<string>();
        /// <summary>
        /// Replaced by each Start and disposed by Dispose; Answering skips it when looking for
        /// dialogs.
        /// </summary>
        FormMain form;

        public FormMainTests()
        {
            // With false, the call does nothing instead of throwing when the key does not exist
            // yet.
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            // Tests that need other adapters edit this document and save it again before calling
            // Start.
            adapters.Save(AdaptersFile);
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
        }

        // As Program does, less the message loop: Show runs FormMain_Load.
        void Start()
        {
            // Disposing the previous form first lets a test start again and check what a new form
            // reads from the registry and adapter file.
            if (form != null) form.Dispose();
            form = new FormMain();
            form.Show();
        }

        T Get<T>(string name)
        {
            // Reads a private instance field of FormMain by name; for a misspelt name GetField
            // returns null and the GetValue call throws NullReferenceException.
            return (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // Calls a protected On... method declared on Control, such as OnKeyPress or OnLeave,
            // so the control raises that event to FormMain's handlers as if the user had typed or
            // left the field.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        // Runs action while a timer answers each dialog over FormMain: FormEkle gets the name (Tamam), or
        // İptal when the name is null; a message box, which Mono shows as a form, is noted and gets reply.
        void Answering(string name, DialogResult reply, Action action)
        {
            // HashSet.Add returns false for a form already seen, so each dialog is answered once
            // although it stays in OpenForms until it closes.
            HashSet<Form> answered = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread while a modal dialog's loop pumps
            // messages, which lets it reach dialogs that the action opens and is waiting on.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot, since answering a dialog closes it and changes
                // OpenForms during the loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && answered.Add(f)).ToList())
                {
                    FormEkle ekle = dialog as FormEkle;
                    if (ekle == null)
                    {
                        // msgbox_text is read by reflection from the dialog's own type.
                        messages.Add(dialog.Text + ": " + dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                        // Setting DialogResult on a modal form closes it and makes its ShowDialog
                        // return reply.
                        dialog.DialogResult = reply;
                    }
                    else if (name == null) ekle.CancelButton.PerformClick();
                    else
                    {
                        ekle.txtAd.Text = name;
                        // AcceptButton is btnTamam, whose DialogResult is OK, so the click closes
                        // FormEkle with OK and leaves the typed name in txtAd.
                        ekle.AcceptButton.PerformClick();
                    }
                }
            };
            timer.Start();
            // finally disposes the timer even when action throws, so no timer is left to answer
            // dialogs in a later step.
            try { action(); }
            finally { timer.Dispose(); }
        }

        void Fill(string ip, string mask, string gate, string dns1, string dns2)
        {
            // Checked first; the ModeSwitches test shows this enables the IP group and switches
            // DNS to manual.
            Get<RadioButton>("rip2").Checked = true;
            Get<TextBox>("txtIP").Text = ip;
            Get<TextBox>("txtMaske").Text = mask;
            Get<TextBox>("txtGecit").Text = gate;
            Get<TextBox>("txtDNS1").Text = dns1;
            Get<TextBox>("txtDNS2").Text = dns2;
        }

        string[] Fields()
        {
            // Same order as Fill's parameters: IP, mask, gateway, DNS1, DNS2.
            return new[] { "txtIP", "txtMaske", "txtGecit", "txtDNS1", "txtDNS2" }.Select(name => Get<TextBox>(name).Text).ToArray();
        }

        void Choose(string preset)
        {
            ComboBox txtAyar = Get<ComboBox>("txtAyar");
            // Matching ignores case, as other tests also lowercase the items before comparing; a
            // name not found gives -1, which clears the selection.
            txtAyar.SelectedIndex = txtAyar.Items.Cast<string>().ToList().FindIndex(item => string.Equals(item, preset, StringComparison.OrdinalIgnoreCase));
        }

        static RegistryKey Preset(string name)
        {
            // Gives null when the preset does not exist, which the Sil test checks.
            return Registry.CurrentUser.OpenSubKey(Key + @"\" + name);
        }

        XElement Config(string adapter)
        {
            return XDocument.Load(AdaptersFile).Root.Elements("Win32_NetworkAdapterConfiguration").Single(e => (string)e.Element("Description") == adapter);
        }

        static string[] Values(XElement config, string property)
        {
            XElement element = config.Element(property);
            return element == null ? null : element.Elements().Select(v => v.Value).ToArray();
        }

        [Fact]
        public void Start_ListsPhysicalAdaptersAndPresets_AndShowsTheStaticAdaptersSettings()
        {
            Start();

            ComboBox txtArabirim = Get<ComboBox>("txtArabirim");
            // Sanal, the virtual adapter, is left out.
            Assert.Equal(new[] { "Dhcp", "Sabit" }, txtArabirim.Items.Cast<string>());
            Assert.Equal("Sabit", txtArabirim.Text);
            ComboBox txtAyar = Get<ComboBox>("txtAyar");
            Assert.Equal("", txtAyar.Items[0]);
            // The empty entry plus the eight seeded presets.
            Assert.Equal(9, txtAyar.Items.Count);
            Assert.Contains("google dns", txtAyar.Items.Cast<string>().Select(item => item.ToLowerInvariant()));
            Assert.True(Get<RadioButton>("rip2").Checked);
            Assert.True(Get<RadioButton>("rdns2").Checked);
            Assert.Equal(new[] { "10.0.0.20", "255.255.255.0", "10.0.0.1", "8.8.8.8", "8.8.4.4" }, Fields());
        }

        [Theory]
        [InlineData("192.168.1.1", null, false)] // only the DHCP server: DNS taken automatically
        [InlineData("192.168.1.1", "1.1.1.1", true)] // a second server: DNS set by hand
        [InlineData("1.1.1.1", null, true)] // another server: DNS set by hand
        public void Start_OnDhcpAdapter_ShowsDnsOnlyWhenItIsNotTheDhcpServers(string dns1, string dns2, bool manualDns)
        {
            // Marking Sabit virtual leaves Dhcp as the only listed adapter, so the form shows
            // Dhcp's settings.
            adapters.Root.Elements("Win32_NetworkAdapter").Last().Element("PhysicalAdapter").Value = "false";
            // Dhcp's list becomes dns1 and, when given, dns2.
            adapters.Root.Element("Win32_NetworkAdapterConfiguration").Element("DNSServerSearchOrder").ReplaceNodes(
                new[] { dns1, dns2 }.Where(dns => dns != null).Select(dns => new XElement("Value", dns)));
            adapters.Save(AdaptersFile);

            Start();

            Assert.Equal("Dhcp", Get<ComboBox>("txtArabirim").Text);
            Assert.True(Get<RadioButton>("rip1").Checked);
            Assert.Equal(manualDns, Get<RadioButton>("rdns2").Checked);
            Assert.Equal(new[] { "", "", "", manualDns ? dns1 : "", manualDns ? dns2 ?? "" : "" }, Fields());
        }

        [Fact]
        public void Start_WhenTheAdapterLacksADnsList_KeepsAutomaticIpAndDns()
        {
            // Removes the DNS list from Sabit, the last configuration.
            adapters.Root.Elements("Win32_NetworkAdapterConfiguration").Last().Element("DNSServerSearchOrder").Remove();
            adapters.Save(AdaptersFile);

            Start();

            // Sabit has a static address, yet without a DNS list the form shows automatic IP and
            // DNS.
            Assert.True(Get<RadioButton>("rip1").Checked);
            Assert.True(Get<RadioButton>("rdns1").Checked);
            Assert.Equal(new[] { "", "", "", "", "" }, Fields());
        }

        [Fact]
        public void FirstStart_SeedsTheEightPresetsOnce()
        {
            Start();
            // Opened writable so that its subkeys can be deleted below.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(Key, true);
            Assert.Equal(8, key.SubKeyCount);
            // FirstStart is stored as part of the seeding; ToString compares its text whatever
            // type was stored.
            Assert.Equal("False", key.GetValue("FirstStart").ToString());
            Assert.Equal("156.154.71.1", Preset("DNS Advantage").GetValue("DNS2"));

            // Deletes every preset but keeps the FirstStart value, so the second start must not
            // seed again.
            foreach (string name in key.GetSubKeyNames()) key.DeleteSubKeyTree(name);
            Start();

            Assert.Equal(0, Registry.CurrentUser.OpenSubKey(Key).SubKeyCount);
            // Only the empty entry remains.
            Assert.Equal(new[] { "" }, Get<ComboBox>("txtAyar").Items.Cast<string>());
        }

        [Fact]
        public void FirstStart_WithAPresetAlreadyThere_SeedsNothing()
        {
            // One preset made beforehand; the form lists it and seeds none of the eight.
            Registry.CurrentUser.CreateSubKey(Key + @"\Ev").SetValue("IPAuto", true);

            Start();

            Assert.Equal(new[] { "", "ev" }, Get<ComboBox>("txtAyar").Items.Cast<string>().Select(item => item.ToLowerInvariant()));
        }

        [Fact]
        public void ChoosingAPreset_FillsTheForm_AndTheEmptyEntryResetsIt()
        {
            Start();

            Choose("Google DNS");
            Assert.True(Get<RadioButton>("rip1").Checked);
            Assert.True(Get<RadioButton>("rdns2").Checked);
            Assert.Equal(new[] { "", "", "", "8.8.8.8", "8.8.4.4" }, Fields());

            // The empty entry returns the form to automatic IP and DNS with blank fields.
            Choose("");
            Assert.True(Get<RadioButton>("rip1").Checked);
            Assert.True(Get<RadioButton>("rdns1").Checked);
            Assert.Equal(new[] { "", "", "", "", "" }, Fields());
        }

        [Fact]
        public void Ekle_SavesTheFormUnderTheNameAndListsIt()
        {
            Start();
            Fill("192.168.5.2", "255.255.255.0", "192.168.5.1", "1.1.1.1", "");

            // Answering types Ofis into FormEkle and clicks Tamam; messages stays empty, so a
            // successful save shows no message box.
            Answering("Ofis", DialogResult.OK, () => Get<Button>("btnEkle").PerformClick());

            Assert.Empty(messages);
            Assert.Contains("Ofis", Get<ComboBox>("txtAyar").Items.Cast<string>());
            RegistryKey ofis = Preset("Ofis");
            // False because rip2, manual IP, was checked by Fill.
            Assert.Equal("False", ofis.GetValue("IPAuto").ToString());
            Assert.Equal("192.168.5.2", ofis.GetValue("IP"));
            Assert.Equal("192.168.5.1", ofis.GetValue("IPGate"));
            Assert.Equal("1.1.1.1", ofis.GetValue("DNS1"));

            // Clearing first and then choosing Ofis shows the values come back from the saved
            // preset, not from what Fill left in the fields.
            Choose("");
            Choose("Ofis");
            Assert.Equal(new[] { "192.168.5.2", "255.255.255.0", "192.168.5.1", "1.1.1.1", "" }, Fields());
        }

        [Fact]
        public void Ekle_RefusesAnEmptyOrUsedNameAndAnInvalidAddress_AndIptalSavesNothing()
        {
            Start();
            // Four attempts: an empty name, a name already used, an address with 256 in DNS1, and
            // İptal, which shows no message.
            Answering("", DialogResult.OK, () => Get<Button>("btnEkle").PerformClick());
            Answering("Google DNS", DialogResult.OK, () => Get<Button>("btnEkle").PerformClick());
            Get<TextBox>("txtDNS1").Text = "1.1.1.256";
            Answering("Yeni", DialogResult.OK, () => Get<Button>("btnEkle").PerformClick());
            Get<TextBox>("txtDNS1").Text = "1.1.1.1";
            Answering(null, DialogResult.OK, () => Get<Button>("btnEkle").PerformClick());

            // Comparing titles only: the part before the first colon.
            Assert.Equal(new[] { "Boş Değer Girdiniz", "Geçersiz Ad", "Hatalı Değer" }, messages.Select(m => m.Split(':')[0]));
            // Nothing was added: still nine entries and eight subkeys.
            Assert.Equal(9, Get<ComboBox>("txtAyar").Items.Count);
            Assert.Equal(8, Registry.CurrentUser.OpenSubKey(Key).SubKeyCount);
        }

        [Fact]
        public void Duzenle_AfterYes_SavesTheFormIntoTheSelectedPreset()
        {
            Start();
            Choose("Open DNS");
            Get<TextBox>("txtDNS2").Text = "9.9.9.9";

            // Yes answers the confirmation box; the last message is the box shown after saving.
            Answering(null, DialogResult.Yes, () => Get<Button>("btnDuzenle").PerformClick());

            Assert.Equal("Kaydedildi: Başarıyla değiştirildi.", messages.Last());
            Assert.Equal("9.9.9.9", Preset("Open DNS").GetValue("DNS2"));
        }

        [Fact]
        public void Duzenle_RefusesWithoutAPresetOrWithAnInvalidAddress_AndNoKeepsThePreset()
        {
            Start();
            // No preset is selected yet, so Düzenle refuses.
            Answering(null, DialogResult.OK, () => Get<Button>("btnDuzenle").PerformClick());
            Choose("Open DNS");
            // Only three numbers, which the address check rejects.
            Get<TextBox>("txtDNS2").Text = "9.9.9";
            Answering(null, DialogResult.OK, () => Get<Button>("btnDuzenle").PerformClick());
            Get<TextBox>("txtDNS2").Text = "9.9.9.9";
            Answering(null, DialogResult.No, () => Get<Button>("btnDuzenle").PerformClick());

            // The third title is the confirmation question, which quotes the preset name; case is
            // ignored when comparing.
            Assert.Equal(new[] { "Ayar Seçmediniz", "Hatalı Değer", "\"Open DNS\" değiştiriliyor" }, messages.Select(m => m.Split(':')[0]), StringComparer.OrdinalIgnoreCase);
            // After No, DNS2 keeps its seeded value.
            Assert.Equal("208.67.220.220", Preset("Open DNS").GetValue("DNS2"));
        }

        [Fact]
        public void Sil_AfterYes_RemovesThePresetAndResetsTheForm()
        {
            Start();
            Choose("Google DNS");

            Answering(null, DialogResult.Yes, () => Get<Button>("btnSil").PerformClick());

            Assert.Null(Preset("Google DNS"));
            ComboBox txtAyar = Get<ComboBox>("txtAyar");
            Assert.Equal(8, txtAyar.Items.Count);
            // The selection returns to the empty entry at index 0.
            Assert.Equal(0, txtAyar.SelectedIndex);
            Assert.True(Get<RadioButton>("rdns1").Checked);
            Assert.Equal(new[] { "", "", "", "", "" }, Fields());
        }

        [Fact]
        public void Uygula_ManualSettings_AreAppliedAndShownOnTheNextStart()
        {
            Start();
            Fill("10.0.0.50", "255.255.0.0", "10.0.0.254", "1.1.1.1", "");

            Answering(null, DialogResult.OK, () => Get<Button>("btnUygula").PerformClick());

            // Exactly one message, the success box.
            Assert.Equal(new[] { "Tamamlandı: Değişiklikler başarıyla kaydedildi." }, messages);
            XElement sabit = Config("Sabit");
            Assert.Equal(new[] { "10.0.0.50" }, Values(sabit, "IPAddress"));
            Assert.Equal(new[] { "255.255.0.0" }, Values(sabit, "IPSubnet"));
            Assert.Equal(new[] { "10.0.0.254" }, Values(sabit, "DefaultIPGateway"));
            Assert.Equal(new[] { "1.1.1.1" }, Values(sabit, "DNSServerSearchOrder"));
            // The other adapter is untouched.
            Assert.Equal(Values(Config("Dhcp"), "IPAddress"), new[] { "192.168.1.34" });

            // A new form reads the applied settings back from the adapter file; the empty DNS2 was
            // not stored.
            Start();
            Assert.Equal(new[] { "10.0.0.50", "255.255.0.0", "10.0.0.254", "1.1.1.1", "" }, Fields());
        }

        [Fact]
        public void Uygula_AutomaticSettings_TurnDhcpOnAndClearTheDnsList()
        {
            Start();
            // IP is set to automatic first, since while manual IP is on the DNS choice is forced
            // to manual.
            Get<RadioButton>("rip1").Checked = true;
            Get<RadioButton>("rdns1").Checked = true;

            Answering(null, DialogResult.OK, () => Get<Button>("btnUygula").PerformClick());

            Assert.Equal(new[] { "Tamamlandı: Değişiklikler başarıyla kaydedildi." }, messages);
            XElement sabit = Config("Sabit");
            Assert.Equal("true", (string)sabit.Element("DHCPEnabled"));
            Assert.Null(Values(sabit, "DNSServerSearchOrder"));
        }

        [Fact]
        public void Uygula_WithAnInvalidField_AppliesNothing()
        {
            Start();
            string before = File.ReadAllText(AdaptersFile);
            Get<TextBox>("txtGecit").Text = "10.0.0";

            Answering(null, DialogResult.OK, () => Get<Button>("btnUygula").PerformClick());

            Assert.Equal(new[] { "Hata: Alanlardan birinde geçersiz bir değer girdiniz." }, messages);
            Assert.Equal(before, File.ReadAllText(AdaptersFile));
        }

        [Fact]
        public void AddressFields_LetOnlyDigitsDotsAndBackspaceThrough_AndCheckTheValueOnLeave()
        {
            Start();
            TextBox txtIP = Get<TextBox>("txtIP");
            // '5', '.' and backspace pass through (Handled false); space and 'a' are blocked
            // (Handled true).
            Assert.Equal(new[] { false, false, false, true, true }, "5.\b a".Select(c =>
            {
                KeyPressEventArgs press = new KeyPressEventArgs(c);
                Raise(txtIP, "OnKeyPress", press);
                return press.Handled;
            }));

            TextBox txtMaske = Get<TextBox>("txtMaske");
            txtMaske.Text = "";
            Answering(null, DialogResult.OK, () => Raise(txtMaske, "OnLeave", EventArgs.Empty));
            // Leaving an empty mask fills in 255.255.255.0.
            Assert.Equal("255.255.255.0", txtMaske.Text);
            txtIP.Text = "";
            Answering(null, DialogResult.OK, () => Raise(txtIP, "OnLeave", EventArgs.Empty));
            // An empty IP field is accepted on leave without any message.
            Assert.Empty(messages);

            // 300 is above 255, so leaving the field shows the Hatalı Değer box.
            txtIP.Text = "300.1.1.1";
            Answering(null, DialogResult.OK, () => Raise(txtIP, "OnLeave", EventArgs.Empty));
            Assert.Equal("Hatalı Değer", messages.Single().Split(':')[0]);
        }

        [Theory]
        [InlineData("255.255.255.255", true)]
        [InlineData("256.1.1.1", false)]
        [InlineData("-1.1.1.1", false)]
        [InlineData("1.1.1", false)]
        [InlineData("1..1.1", false)]
        public void AnAddressIsFourNumbersFrom0To255(string address, bool valid)
        {
            Start();
            // Automatic IP with manual DNS puts the address under test into DNS1 when applying.
            Get<RadioButton>("rip1").Checked = true;
            Get<RadioButton>("rdns2").Checked = true;
            Get<TextBox>("txtDNS1").Text = address;

            Answering(null, DialogResult.OK, () => Get<Button>("btnUygula").PerformClick());

            // Each case gives exactly one message: Tamamlandı for a valid address, an error box
            // otherwise.
            Assert.Equal(valid, messages.Single().StartsWith("Tamamlandı"));
        }

        [Fact]
        public void ModeSwitches_EnableTheGroupsAndForceManualDnsWithManualIp()
        {
            // Marking Sabit virtual makes the form show Dhcp, which uses automatic IP and DNS.
            adapters.Root.Elements("Win32_NetworkAdapter").Last().Element("PhysicalAdapter").Value = "false";
            adapters.Save(AdaptersFile);
            Start();
            RadioButton rdns1 = Get<RadioButton>("rdns1");
            // Both groups start disabled because IP and DNS are automatic.
            Assert.False(Get<GroupBox>("groupIP").Enabled);
            Assert.False(Get<GroupBox>("groupDNS").Enabled);

            // Manual IP forces manual DNS and disables rdns1.
            Get<RadioButton>("rip2").Checked = true;
            Assert.True(Get<GroupBox>("groupIP").Enabled);
            Assert.True(Get<RadioButton>("rdns2").Checked);
            Assert.True(Get<GroupBox>("groupDNS").Enabled);
            Assert.False(rdns1.Enabled);

            // Back on automatic IP, rdns1 is enabled again but DNS stays manual until rdns1 is
            // checked.
            Get<RadioButton>("rip1").Checked = true;
            Assert.False(Get<GroupBox>("groupIP").Enabled);
            Assert.True(rdns1.Enabled);
            rdns1.Checked = true;
            Assert.False(Get<GroupBox>("groupDNS").Enabled);
        }
    }
}
