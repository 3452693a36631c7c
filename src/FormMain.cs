/*
 * Reads and changes a Windows network adapter's IPv4 and DNS settings through WMI, and keeps named
 * presets as subkeys under one per-user registry key. On load the form lists the presets, fills
 * the adapter list with physical adapters and copies the selected adapter's current configuration
 * into the fields through GetConfig. Picking a preset fills the fields through LoadSetting, and
 * the add, edit and delete buttons write or remove preset subkeys. Apply checks the fields, then
 * calls SetDefaultIP or SetIP and SetDefaultDNS or SetDNS. Each of these queries WMI again and
 * acts on the IP-enabled configuration whose Description equals the adapter combo's text, so that
 * text links every step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Net;

namespace IpDns
{
    public partial class FormMain : Form
    {

        /// <summary>
        /// Opened or created when the form is constructed, with read/write access to the whole
        /// subtree; every preset method reads and writes its subkeys through this one handle.
        /// </summary>
        Microsoft.Win32.RegistryKey rKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Cydatro\IpDns", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
        public FormMain()
        {
            InitializeComponent();
            // Presets are seeded only when FirstStart is missing or true and the key has no
            // subkeys yet. A missing value defaults to true, so a fresh install seeds them, and
            // the flag written below stops them from coming back after the user deletes them all.
            if (Convert.ToBoolean(rKey.GetValue("FirstStart", true)) && rKey.SubKeyCount == 0)
            {
                // Each preset keeps automatic IP and sets two fixed DNS addresses; see
                // AddQuickDns.
                AddQuickDns("Google DNS", "8.8.8.8", "8.8.4.4");
                AddQuickDns("Open DNS", "208.67.222.222", "208.67.220.220");
                AddQuickDns("Comodo DNS", "156.154.70.22", "156.154.71.22");
                AddQuickDns("Yandex DNS - Standart", "77.88.8.8", "77.88.8.1");
                AddQuickDns("Yandex DNS - Güvenli", "77.88.8.88", "77.88.8.2");
                AddQuickDns("Yandex DNS - Aile", "77.88.8.7", "77.88.8.3");
                AddQuickDns("Norton DNS", "98.153.192.50", "198.153.194.50");
                AddQuickDns("DNS Advantage", "156.154.70.1", "156.154.71.1");

                rKey.SetValue("FirstStart", false);
            }
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The designer's items are replaced: index 0 is a blank entry meaning "no preset",
            // followed by one entry per registry subkey name.
            txtAyar.Items.Clear();
            txtAyar.Items.Add("");
            foreach (string isim in rKey.GetSubKeyNames())
            {
                txtAyar.Items.Add(isim);
            }

            // Bağlantı Arayüzleri
            ManagementClass managClass = new ManagementClass("Win32_NetworkAdapter");
            // Every physical adapter is selected as it is added, so the last one listed ends up
            // selected. Its Description becomes txtArabirim.Text, which GetConfig and all the Set
            // methods then match against.
            foreach (ManagementObject manag in managClass.GetInstances())
            {
                if ((Boolean)manag["PhysicalAdapter"] == true)
                {
                    int result = txtArabirim.Items.Add(manag["Description"].ToString());
                    txtArabirim.SelectedIndex = result;
                }
            }

            try
            {
                // GetConfig returns null when no configuration matches or reading it fails. In
                // that case the designer defaults (automatic IP and DNS) stay in place.
                string[] settings = GetConfig();
                if (settings != null)
                {

                    // Convert.ToBoolean("") throws, so a null flag ends in the catch below and
                    // keeps the designer defaults.
                    if (!Convert.ToBoolean(NullCheck(settings[5]))) // if DHCP is not enabled
                    {
                        // Checking rip2 runs rip2_CheckedChanged, which enables the IP group and
                        // switches DNS to manual before the texts are filled in.
                        rip2.Checked = true;
                        txtIP.Text = NullCheck(settings[0]);
                        txtMaske.Text = NullCheck(settings[1]);
                        txtGecit.Text = NullCheck(settings[2]);
                    }

                    // Index 6 is "True" only when the single DNS server is the DHCP server, so
                    // manual DNS is shown in every other case.
                    if (!Convert.ToBoolean(NullCheck(settings[6]))) // if DNS is not taken from the DHCP server
                    {
                        rdns2.Checked = true;
                        txtDNS1.Text = NullCheck(settings[3]);
                        txtDNS2.Text = NullCheck(settings[4]);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
            }
        }


        // Events

        private void rip1_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on any change to rip1's state and always re-enables the automatic DNS option
            // that rip2_CheckedChanged disables.
            rdns1.Enabled = true;
        }

        private void rip2_CheckedChanged(object sender, EventArgs e)
        {
            // A static IP cannot be combined with automatic DNS here, so selecting rip2 disables
            // rdns1 and forces rdns2.
            groupIP.Enabled = rip2.Checked;
            if (rip2.Checked)
            {
                rdns1.Enabled = false;
                rdns2.Checked = true;
            }
        }

        private void rdns2_CheckedChanged(object sender, EventArgs e)
        {
            // Through this handler the DNS text boxes become editable whenever rdns2 is checked,
            // whether by the user or by code.
            groupDNS.Enabled = rdns2.Checked;
        }

        private void txtInputCheck(object sender, KeyPressEventArgs e)
        {
            // Only digits, dots and backspace reach the box; every other key is swallowed with a
            // beep. Full format checking is left to txtControl.
            if(e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == '.' || e.KeyChar == '\b')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                System.Media.SystemSounds.Beep.Play();
            }
        }

        private Boolean txtControl(string txt)
        {
            // An empty field counts as valid, so optional fields such as the second DNS server may
            // stay blank.
            if (txt == "") return true;
            string[] arr = txt.Split('.');
            if (arr.Length != 4)
            {
                return false;
            }

            foreach (string str in arr)
            {
                int val;
                if (!int.TryParse(str, out val) || val > 255 || val < 0)
                {
                    return false;
                }
            }
            return true;
        }

        private Boolean checkAll()
        {
            // Validates all five fields whatever the radio buttons say. Hidden fields left over
            // from earlier input can therefore block saving a preset.
            return txtControl(txtIP.Text) && txtControl(txtMaske.Text) && txtControl(txtGecit.Text)
                   && txtControl(txtDNS1.Text) && txtControl(txtDNS2.Text);
        }

        private void SaveSettings(String ad)
        {
            // CreateSubKey opens the preset when it already exists, so the edit button overwrites
            // values in place.
            Microsoft.Win32.RegistryKey reg = rKey.CreateSubKey(ad);
            if (rip1.Checked)
            {
                // Only the flag is written in automatic mode, so earlier IP values stay in the
                // subkey. LoadSetting ignores them while IPAuto is true.
                reg.SetValue("IPAuto", true);
            }
            else
            {
                reg.SetValue("IPAuto", false);
                reg.SetValue("IP", txtIP.Text);
                reg.SetValue("IPMask", txtMaske.Text);
                reg.SetValue("IPGate", txtGecit.Text);
            }

            if (rdns1.Checked)
            {
                reg.SetValue("DNSAuto", true);
            }
            else
            {
                reg.SetValue("DNSAuto", false);
                reg.SetValue("DNS1", txtDNS1.Text);
                reg.SetValue("DNS2", txtDNS2.Text);
            }
            reg.Close();
        }

        private void LoadSetting(String ad)
        {
            // The case-insensitive lookup keeps CreateSubKey below from creating an empty preset
            // for a name that is not stored.
            if(rKey.GetSubKeyNames().Contains(ad, StringComparer.OrdinalIgnoreCase))
            {
                try
                {
                    Microsoft.Win32.RegistryKey reg = rKey.CreateSubKey(ad);
                    Boolean ip, dns;
                    // Missing flags default to automatic, so a subkey with no values loads as full
                    // DHCP.
                    ip = Convert.ToBoolean(reg.GetValue("IPAuto", true));
                    dns = Convert.ToBoolean(reg.GetValue("DNSAuto", true));

                    if (ip) { rip1.Checked = true; }
                    else
                    {
                        rip2.Checked = true;
                        // Each missing value falls back to the current text, which
                        // txtAyar_SelectedIndexChanged has already cleared to "".
                        txtIP.Text = reg.GetValue("IP", txtIP.Text).ToString();
                        txtMaske.Text = reg.GetValue("IPMask", txtMaske.Text).ToString();
                        txtGecit.Text = reg.GetValue("IPGate", txtGecit.Text).ToString();
                    }

                    if (dns) { rdns1.Checked = true; }
                    else
                    {
                        rdns2.Checked = true;
                        txtDNS1.Text = reg.GetValue("DNS1", txtDNS1.Text).ToString();
                        txtDNS2.Text = reg.GetValue("DNS2", txtDNS2.Text).ToString();
                    }
                    reg.Close();
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                }
            }
        }

        private void ClearAllText()
        {
            txtIP.Text = "";
            txtMaske.Text = "";
            txtGecit.Text = "";
            txtDNS1.Text = "";
            txtDNS2.Text = "";
        }

        /// <summary>
        /// Turns the null entries in GetConfig's result into "" so that they can go into text boxes
        /// and Convert.ToBoolean.
        /// </summary>
        private String NullCheck(String val) { return (val == null) ? "" : val; }
        private void AddQuickDns(String ad, String dns1, String dns2)
        {
            // Overwrites any preset that already has the same name.
            Microsoft.Win32.RegistryKey reg = rKey.CreateSubKey(ad);
            reg.SetValue("IPAuto", true);
            reg.SetValue("DNSAuto", false);
            reg.SetValue("DNS1", dns1);
            reg.SetValue("DNS2", dns2);
            reg.Close();
        }

        private void txtInput_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox) sender;
            if (txt.Text == "" && txt.Name != "txtMaske")
            {
                return;
            }
            else if (txt.Text == "" && txt.Name == "txtMaske")
            {
                txtMaske.Text = "255.255.255.0";
            }

            if(!txtControl(txt.Text)) MessageBox.Show("Geçersiz bir değer girdiniz. Olası hatalar:\nBir alan maksimum 255 değeri alabilir.\nŞu formda yazmalısınız: X.X.X.X, Örneğin: 192.168.2.1", "Hatalı Değer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnUygula_Click(object sender, EventArgs e)
        {
            // bChk first marks invalid input, then is reused below to mark a failed WMI call, so
            // true means "show the error".
            Boolean bChk = false;
            if (rip2.Checked)
            {
                // Only the groups actually in use are validated: with automatic IP, bad text left
                // in the IP boxes is ignored.
                Boolean bIP = txtControl(txtIP.Text) && txtControl(txtMaske.Text) && txtControl(txtGecit.Text);
                bChk = !bIP;
                if(!bIP) System.Diagnostics.Debug.WriteLine("IP ayarları geçersiz.");
            }
            if (rdns2.Checked)
            {
                Boolean bDns = txtControl(txtDNS1.Text) && txtControl(txtDNS2.Text);
                bChk = bChk || !bDns;
                if (!bDns) System.Diagnostics.Debug.WriteLine("DNS ayarları geçersiz.");
            }
            
            if(bChk)
            {
                MessageBox.Show("Alanlardan birinde geçersiz bir değer girdiniz.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ManagementClass managClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
            foreach (ManagementObject manag in managClass.GetInstances())
            {
                // For each matching configuration, the Set methods run their own WMI query, act on
                // the first match, and then show one result message.
                if ((Boolean)manag["IPEnabled"] == true && manag["Description"].ToString() == txtArabirim.Text)
                {
                    // A failed call sets bChk but does not stop the rest, so DNS is still applied
                    // after the IP change fails.
                    if (rip1.Checked) // Otomatik IP
                    {
                        if (!SetDefaultIP())
                        {
                            bChk = true;
                        }
                    }

                    if (rip2.Checked) // Elle IP
                    {
                        if (!SetIP(txtIP.Text, txtMaske.Text, txtGecit.Text)) bChk = true;
                    }

                    if (rdns1.Checked) // Otomatik DNS
                    {
                        if (!SetDefaultDNS()) bChk = true;
                    }

                    if (rdns2.Checked) // Elle DNS
                    {
                        List<String> DNSList = new List<String>();
                        // Blank boxes are skipped, so one filled box gives a one-entry list. With
                        // both blank, null is passed, the same as automatic DNS.
                        if (txtDNS1.Text != "") DNSList.Add(txtDNS1.Text);
                        if (txtDNS2.Text != "") DNSList.Add(txtDNS2.Text);

                        if (!SetDNS(DNSList.Count > 0 ? DNSList.ToArray() : null)) bChk = true ;
                    }
                    
                    if(!bChk) MessageBox.Show("Değişiklikler başarıyla kaydedildi.", "Tamamlandı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        else MessageBox.Show("Değişiklikler kaydedilemiyor.", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        public Boolean SetIP(String IPAddress, String SubnetMask, String Gateway)
        {
            ManagementClass managClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection manag = managClass.GetInstances();
            
            foreach (ManagementObject config in manag)
            {
                // Skips configurations that are not IP-enabled or whose Description differs from
                // the selected adapter; only the first match is changed.
                if (!(Boolean)config["IPEnabled"] || config["Description"].ToString() != txtArabirim.Text) continue;
                ManagementBaseObject newIP;
                ManagementBaseObject newGate;
                try
                {
                    newIP = config.GetMethodParameters("EnableStatic");
                    newGate = config.GetMethodParameters("SetGateways");
                    newGate["DefaultIPGateway"] = new string[] { Gateway };
                    // Each gateway needs a metric in the matching position of a parallel array;
                    // the single gateway gets metric 1.
                    newGate["GatewayCostMetric"] = new int[] { 1 };
                    newIP["IPAddress"] = new string[] { IPAddress };
                    newIP["SubnetMask"] = new string[] { SubnetMask };
                    // The return values of InvokeMethod are not read. This method returns true
                    // whenever neither call throws, even if WMI reports an error code.
                    config.InvokeMethod("EnableStatic", newIP, null);
                    config.InvokeMethod("SetGateways", newGate, null);
                    return true;
                }
                catch(Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                    return false;
                }
            }

            // Reached only when no IP-enabled configuration matches the adapter text.
            return false;
        }

        private String[] GetConfig()
        {
            ManagementClass managClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection manag = managClass.GetInstances();
            foreach (ManagementObject config in manag)
            {
                if (!(Boolean)config["IPEnabled"] || config["Description"].ToString() != txtArabirim.Text) continue;
                try
                {
                    // Only the first address, mask and gateway are kept. A null array, for example
                    // no gateway, throws when indexed, and the catch returns null.
                    String[] ipAdrr = (string[])config["IpAddress"];
                    String[] subnet = (string[])config["IPSubNet"];
                    String[] gateway = (string[])config["DefaultIPGateway"];
                    String[] dnsServer = (string[])config["DNSServerSearchOrder"];
                    String[] DnsServers = new String[2];

                    // Fits the DNS list into exactly two slots: one server gives {s, null}, three
                    // or more keep only the first two, and an empty list gives {null, null}.
                    if (dnsServer.Length == 1)
                    {
                        DnsServers[0] = dnsServer[0];
                        DnsServers[1] = null;
                    }
                    else if(dnsServer.Length > 1)
                    {
                        DnsServers[0] = dnsServer[0];
                        DnsServers[1] = dnsServer[1];
                    }
                    else
                    {
                        DnsServers[0] = null;
                        DnsServers[1] = null;
                    }

                    return new string[7] { ipAdrr[0], subnet[0], gateway[0], 
                                           DnsServers[0], DnsServers[1], 
                                           config["DHCPEnabled"].ToString(),
                                           ((string)config["DHCPServer"]
                                            == DnsServers[0].ToString()
                                            && DnsServers[1] == null).ToString()
                    };
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                    return null;
                }

            }

            return null;
        }

        public Boolean SetDefaultIP()
        {
            ManagementClass managClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection manag = managClass.GetInstances();

            foreach (ManagementObject config in manag)
            {
                if (!(Boolean)config["IPEnabled"] || config["Description"].ToString() != txtArabirim.Text) continue;

                try
                {
                    // EnableDHCP takes no arguments; as in SetIP, its return value is not checked.
                    config.InvokeMethod("EnableDHCP", null);
                    return true;
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Debug.WriteLine(ex.Message);
                    return false;
                }
            }

            return false;
        }

        public Boolean SetDNS(string[] Adresler)
        {
            try
            {
                ManagementClass managClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection manage = managClass.GetInstances();
                foreach (ManagementObject managObj in manage)
                {
                    // Unlike the other Set methods, this one changes every matching configuration,
                    // not just the first.
                    if ((Boolean)managObj["IPEnabled"] && managObj["Description"].ToString() == txtArabirim.Text)
                    {
                        ManagementBaseObject objDNS = managObj.GetMethodParameters("SetDNSServerSearchOrder");
                        if (objDNS != null)
                        {
                            // A null array clears the list; SetDefaultDNS depends on this for
                            // automatic DNS.
                            objDNS["DNSServerSearchOrder"] = Adresler;
                            managObj.InvokeMethod("SetDNSServerSearchOrder", objDNS, null);
                        }
                    }
                }
                // Returns true whenever nothing throws, including when no configuration matched.
                return true;
            }
            catch
            {
                return false;
            }
        }

        public Boolean SetDefaultDNS()
        {
            return SetDNS(null);
        }

        private void txtAyar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fields are cleared before a preset loads, so values the preset does not store end up
            // blank rather than kept.
            if (txtAyar.Text != "")
            {
                ClearAllText();
                LoadSetting(txtAyar.Text);
            }
            else
            {
                ClearAllText();
                // The blank entry resets the form to automatic IP and DNS; the Checked setters
                // fire the radio handlers, which disable both groups.
                rip1.Checked = rdns1.Checked = true;
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            FormEkle frmekle = new FormEkle();
            if (frmekle.ShowDialog() == DialogResult.OK)
            {
                string ad = frmekle.txtAd.Text;
                // Checks run in order: empty name, then a name already in use (case-insensitive),
                // then field format. Each failure shows one message and saves nothing.
                if (ad == "")
                {
                    MessageBox.Show("Lütfen kaydedilecek ayar ismini belirtiniz.", "Boş Değer Girdiniz");
                    return;
                }
                else if (rKey.GetSubKeyNames().Contains(ad, StringComparer.OrdinalIgnoreCase))
                {
                    MessageBox.Show("Aynı adda bir ayar var. Ayarı düzenlemek istiyorsanız düzenle butonunu kullanınız.", "Geçersiz Ad");
                    return;
                }
                else if(!checkAll())
                {
                    MessageBox.Show("Geçersiz bir değer girdiniz. Olası hatalar:\nBir alan maksimum 255 değeri alabilir.\nŞu formda yazmalısınız: X.X.X.X, Örneğin: 192.168.2.1", "Hatalı Değer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                SaveSettings(ad);
                // The new name is appended to the list without re-sorting and without being
                // selected.
                txtAyar.Items.Add(ad);
            }
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            // Overwrites the selected preset with the current fields only after the user confirms;
            // the blank entry cannot be edited.
            if(txtAyar.Text == "")
            {
                MessageBox.Show("Önce listeden bir hızlı ayar seçiniz.", "Ayar Seçmediniz");
                return;
            }
            else if (!checkAll())
            {
                MessageBox.Show("Geçersiz bir değer girdiniz. Olası hatalar:\nBir alan maksimum 255 değeri alabilir.\nŞu formda yazmalısınız: X.X.X.X, Örneğin: 192.168.2.1", "Hatalı Değer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if(MessageBox.Show("Bu ayarın özelliklerini değiştirmek istediğinizden emin misiniz?", "\"" + txtAyar.Text + "\" değiştiriliyor", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveSettings(txtAyar.Text);
                MessageBox.Show("Başarıyla değiştirildi.", "Kaydedildi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (txtAyar.Text != "")
            {
                if (MessageBox.Show("Bu ayarı silmek istediğinizden emin misiniz?", "\"" + txtAyar.Text + "\" silinecek", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // With false, DeleteSubKey does not throw when the subkey is already gone.
                    rKey.DeleteSubKey(txtAyar.Text, false);
                    txtAyar.Items.Remove(txtAyar.Text);
                    // Selecting the blank entry raises SelectedIndexChanged, which clears the
                    // fields and returns the form to automatic settings.
                    txtAyar.SelectedIndex = 0;
                }
            }
        }
    }
}
