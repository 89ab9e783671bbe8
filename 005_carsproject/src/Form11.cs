/*
 * Opens the program's main window after login and keeps the agent id, privilege string and server
 * it was given. Each ribbon button builds a new, non-modal instance of one management form and
 * passes it those values. Several forms also receive this window, so they can read its public
 * fields. Repeated clicks open further windows. The server is also copied into
 * ApridocEsterno.server before any form can be opened.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace carsproject
{
    /// <summary>
    /// The main window: a ribbon opening each area with the logged-in user's id and privilege and the server;
    /// the forms receive it as their main form.
    /// </summary>
    public class Form11 : RibbonForm
    {
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup veicoliGroup;
        private RibbonPageGroup clientiGroup;
        private RibbonPageGroup agentiGroup;
        private RibbonPageGroup comunicazioniGroup;
        private BarButtonItem automobiliBtn;
        private BarButtonItem motocicliBtn;
        private BarButtonItem clientiBtn;
        private BarButtonItem clientiPotenzialiBtn;
        private BarButtonItem agentiBtn;
        private BarButtonItem notificheSmsBtn;
        private BarButtonItem rivistaBtn;
        private BarButtonItem esciBtn;

        /// <summary>
        /// These fields are public so the opened forms can read them through the reference they
        /// receive, as GestioneAppuntamenti1 does for id_agente and server.
        /// </summary>
        public int id_agente;
        public string privilegi;
        public string server;

        public Form11(int id_ag, string priv, string server1)
        {
            id_agente = id_ag;
            privilegi = priv;
            server = server1;
            // This is set in the constructor, so the static value is in place before any button
            // can open a form.
            modelli_stampa.ApridocEsterno.server = server1;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ribbon = new RibbonControl();
            ribbonPage1 = new RibbonPage();
            veicoliGroup = new RibbonPageGroup();
            clientiGroup = new RibbonPageGroup();
            agentiGroup = new RibbonPageGroup();
            comunicazioniGroup = new RibbonPageGroup();
            automobiliBtn = new BarButtonItem();
            motocicliBtn = new BarButtonItem();
            clientiBtn = new BarButtonItem();
            clientiPotenzialiBtn = new BarButtonItem();
            agentiBtn = new BarButtonItem();
            notificheSmsBtn = new BarButtonItem();
            rivistaBtn = new BarButtonItem();
            esciBtn = new BarButtonItem();
            ribbon.BeginInit();
            SuspendLayout();
            ribbon.Items.AddRange(new BarItem[] { automobiliBtn, motocicliBtn, clientiBtn, clientiPotenzialiBtn, agentiBtn, notificheSmsBtn, rivistaBtn, esciBtn });
            ribbon.Name = "ribbon";
            automobiliBtn.Caption = "Automobili";
            automobiliBtn.Name = "automobiliBtn";
            automobiliBtn.ItemClick += new ItemClickEventHandler(automobiliBtn_ItemClick);
            motocicliBtn.Caption = "Motocicli";
            motocicliBtn.Name = "motocicliBtn";
            motocicliBtn.ItemClick += new ItemClickEventHandler(motocicliBtn_ItemClick);
            clientiBtn.Caption = "Clienti";
            clientiBtn.Name = "clientiBtn";
            clientiBtn.ItemClick += new ItemClickEventHandler(clientiBtn_ItemClick);
            clientiPotenzialiBtn.Caption = "Clienti Potenziali";
            clientiPotenzialiBtn.Name = "clientiPotenzialiBtn";
            clientiPotenzialiBtn.ItemClick += new ItemClickEventHandler(clientiPotenzialiBtn_ItemClick);
            agentiBtn.Caption = "Agenti";
            agentiBtn.Name = "agentiBtn";
            agentiBtn.ItemClick += new ItemClickEventHandler(agentiBtn_ItemClick);
            notificheSmsBtn.Caption = "Notifiche SMS";
            notificheSmsBtn.Name = "notificheSmsBtn";
            notificheSmsBtn.ItemClick += new ItemClickEventHandler(notificheSmsBtn_ItemClick);
            rivistaBtn.Caption = "Rivista";
            rivistaBtn.Name = "rivistaBtn";
            rivistaBtn.ItemClick += new ItemClickEventHandler(rivistaBtn_ItemClick);
            esciBtn.Caption = "Esci";
            esciBtn.Name = "esciBtn";
            esciBtn.ItemClick += new ItemClickEventHandler(esciBtn_ItemClick);
            veicoliGroup.Text = "Veicoli";
            veicoliGroup.ItemLinks.Add(automobiliBtn);
            veicoliGroup.ItemLinks.Add(motocicliBtn);
            clientiGroup.Text = "Clienti";
            clientiGroup.ItemLinks.Add(clientiBtn);
            clientiGroup.ItemLinks.Add(clientiPotenzialiBtn);
            agentiGroup.Text = "Agenti";
            agentiGroup.ItemLinks.Add(agentiBtn);
            comunicazioniGroup.Text = "Comunicazioni";
            comunicazioniGroup.ItemLinks.Add(notificheSmsBtn);
            comunicazioniGroup.ItemLinks.Add(rivistaBtn);
            comunicazioniGroup.ItemLinks.Add(esciBtn);
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "Gestione";
            ribbonPage1.Groups.AddRange(new RibbonPageGroup[] { veicoliGroup, clientiGroup, agentiGroup, comunicazioniGroup });
            ribbon.Pages.AddRange(new RibbonPage[] { ribbonPage1 });
            Controls.Add(ribbon);
            Ribbon = ribbon;
            Name = "Form11";
            Text = "Carsproject";
            ClientSize = new System.Drawing.Size(820, 200);
            WindowState = FormWindowState.Maximized;
            StartPosition = FormStartPosition.CenterScreen;
            ribbon.EndInit();
            ResumeLayout(false);
        }

        private void automobiliBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            new Veicoli1(id_agente, this, server).Show();
        }

        private void motocicliBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            new motocicli(id_agente, this, server).Show();
        }

        private void clientiBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only the agent id, the server and this window come from here; the 0 and the empty
            // string are fixed arguments.
            new Clienti1(id_agente, 0, "", server, this).Show();
        }

        private void clientiPotenzialiBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            new Cliente_potenziale1(id_agente, server, this).Show();
        }

        private void agentiBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike the other forms, this one receives the privilege string and not this window.
            new Agenti1(privilegi, id_agente, server).Show();
        }

        private void notificheSmsBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            new NotificheSms(server).Show();
        }

        private void rivistaBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            new StampaRivista(server).Show();
        }

        private void esciBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
