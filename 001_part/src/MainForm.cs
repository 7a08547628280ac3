/*
 * Builds the MDI ribbon window, whose items open child forms or, through ShowModuleDialog, modal
 * editors gated by a per-module check.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public sealed partial class MainForm : System.Windows.Forms.RibbonForm
{
    void InitializeComponent()
    {            
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
        this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
        this.ribbonSeparator10 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator1 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator12 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator2 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator14 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator3 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonTab2 = new System.Windows.Forms.RibbonTab();
        this.ribbonPanel11 = new System.Windows.Forms.RibbonPanel();
        this.ribbonPanel4 = new System.Windows.Forms.RibbonPanel();
        this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
        this.ribbonPanel10 = new System.Windows.Forms.RibbonPanel();
        this.ribbonPanel9 = new System.Windows.Forms.RibbonPanel();
        this.ribbonPanel6 = new System.Windows.Forms.RibbonPanel();
        this.ribbonPanel17 = new System.Windows.Forms.RibbonPanel();
        this.ribbonPanel19 = new System.Windows.Forms.RibbonPanel();
        this.ribbonPanel21 = new System.Windows.Forms.RibbonPanel();
        this.ribbonPanel5 = new System.Windows.Forms.RibbonPanel();
        this.homeTab = new System.Windows.Forms.RibbonTab();
        this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
        this.ribbonSeparator15 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator16 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator20 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator4 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator6 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator8 = new System.Windows.Forms.RibbonSeparator();
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.LogonLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
        this.ribbonSeparator5 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator7 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator9 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonTab4 = new System.Windows.Forms.RibbonTab();
        this.ribbonPanel7 = new System.Windows.Forms.RibbonPanel();
        this.ribbonPanel8 = new System.Windows.Forms.RibbonPanel();
        this.ribbonSeparator11 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonTab5 = new System.Windows.Forms.RibbonTab();
        this.ribbonPanel12 = new System.Windows.Forms.RibbonPanel();
        this.ribbonSeparator13 = new System.Windows.Forms.RibbonSeparator();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.ribbonTab6 = new System.Windows.Forms.RibbonTab();
        this.ribbonPanel13 = new System.Windows.Forms.RibbonPanel();
        this.HomeTab = new System.Windows.Forms.RibbonTab();
        this.HomePanel = new System.Windows.Forms.RibbonPanel();
        this.ProjectTab = new System.Windows.Forms.RibbonTab();
        this.ProjectPanel = new System.Windows.Forms.RibbonPanel();
        this.DataTab = new System.Windows.Forms.RibbonTab();
        this.DataPanel = new System.Windows.Forms.RibbonPanel();
        this.ribbonTab10 = new System.Windows.Forms.RibbonTab();
        this.ribbonTab11 = new System.Windows.Forms.RibbonTab();
        this.ribbonPanel18 = new System.Windows.Forms.RibbonPanel();
        this.ribbonSeparator18 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonSeparator17 = new System.Windows.Forms.RibbonSeparator();
        this.ReportTab = new System.Windows.Forms.RibbonTab();
        this.ReportPanel = new System.Windows.Forms.RibbonPanel();
        this.mainRibbon = new System.Windows.Forms.Ribbon();
        this.ribbonOrbMenuItem8 = new System.Windows.Forms.RibbonOrbMenuItem();
        this.ribbonOrbMenuItem1 = new System.Windows.Forms.RibbonOrbMenuItem();
        this.loginOrbItem = new System.Windows.Forms.RibbonOrbMenuItem();
        this.ribbonOrbMenuItem3 = new System.Windows.Forms.RibbonOrbMenuItem();
        this.ribbonOrbMenuItem4 = new System.Windows.Forms.RibbonOrbMenuItem();
        this.ribbonOrbMenuItem9 = new System.Windows.Forms.RibbonOrbMenuItem();
        this.ribbonOrbMenuItem5 = new System.Windows.Forms.RibbonOrbMenuItem();
        this.ribbonOrbMenuItem7 = new System.Windows.Forms.RibbonOrbMenuItem();
        this.ribbonOrbMenuItem6 = new System.Windows.Forms.RibbonOrbMenuItem();
        this.orbOptionButton = new System.Windows.Forms.RibbonOrbOptionButton();
        this.ribbonButton86 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton10 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton31 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton32 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton88 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton37 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton33 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton85 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton111 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton71 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton45 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton11 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton12 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton13 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton14 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton15 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton92 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton16 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton20 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton93 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton67 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton17 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton72 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton18 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton95 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton19 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton94 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton21 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton22 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton102 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton110 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton121 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton128 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton156 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton159 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton161 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton162 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton172 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton173 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton174 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton179 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton183 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton190 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton191 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton192 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton205 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton212 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton82 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton83 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton84 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton29 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton49 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton96 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton50 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton51 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton52 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton59 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton60 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton61 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton62 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton63 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton64 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton65 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton66 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton54 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton55 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton56 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton153 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton154 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton155 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton157 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton158 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton34 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton120 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton35 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton36 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton146 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton147 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton164 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton139 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton140 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton141 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton142 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton143 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton145 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton197 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton198 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton203 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton204 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton199 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton200 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton201 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton202 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton122 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton125 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton123 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton124 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton126 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton184 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton185 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton186 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton187 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton188 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton193 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton194 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton195 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton196 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton206 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton30 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton38 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton40 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton39 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton41 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton44 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton58 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton73 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton148 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton166 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton46 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton47 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton48 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton53 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton74 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton167 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton68 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton70 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton69 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton91 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton101 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton137 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton138 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton149 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton168 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton75 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton77 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton76 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton78 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton79 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton80 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton81 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton150 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton169 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton112 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton114 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton113 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton115 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton116 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton117 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton118 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton119 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton151 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton170 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton129 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton131 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton130 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton132 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton133 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton134 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton135 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton136 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton152 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton171 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton175 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton176 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton177 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton178 = new System.Windows.Forms.RibbonButton();
        this.ribbonSeparator19 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonButton180 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton181 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton182 = new System.Windows.Forms.RibbonButton();
        this.ribbonSeparator21 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonButton207 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton208 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton209 = new System.Windows.Forms.RibbonButton();
        this.ribbonSeparator22 = new System.Windows.Forms.RibbonSeparator();
        this.ribbonButton214 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton27 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton163 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton57 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton90 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton98 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton99 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton100 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton210 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton189 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton97 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton28 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton42 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton165 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton43 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton103 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton104 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton105 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton106 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton107 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton108 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton109 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton87 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton160 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton23 = new System.Windows.Forms.RibbonButton();
        this.loginButton = new System.Windows.Forms.RibbonButton();
        this.ribbonButton25 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton211 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton26 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton89 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton127 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton144 = new System.Windows.Forms.RibbonButton();
        this.adminButton = new System.Windows.Forms.RibbonButton();
        this.ribbonButton3 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton4 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton5 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton6 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton8 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton9 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton7 = new System.Windows.Forms.RibbonButton();
        this.ribbonButton215 = new System.Windows.Forms.RibbonButton();
        this.statusStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // ribbonTab1
        // 
        this.ribbonTab1.Panels.Add(this.ribbonPanel1);
        this.ribbonTab1.Text = "TPV databáze";
        // 
        // ribbonPanel1
        // 
        this.ribbonPanel1.ButtonMoreVisible = false;
        this.ribbonPanel1.Items.Add(this.ribbonButton71);
        this.ribbonPanel1.Items.Add(this.ribbonSeparator10);
        this.ribbonPanel1.Items.Add(this.ribbonButton1);
        this.ribbonPanel1.Items.Add(this.ribbonButton2);
        this.ribbonPanel1.Items.Add(this.ribbonSeparator1);
        this.ribbonPanel1.Items.Add(this.ribbonButton45);
        this.ribbonPanel1.Items.Add(this.ribbonButton11);
        this.ribbonPanel1.Items.Add(this.ribbonSeparator12);
        this.ribbonPanel1.Items.Add(this.ribbonButton12);
        this.ribbonPanel1.Items.Add(this.ribbonButton13);
        this.ribbonPanel1.Items.Add(this.ribbonButton14);
        this.ribbonPanel1.Items.Add(this.ribbonButton15);
        this.ribbonPanel1.Items.Add(this.ribbonButton92);
        this.ribbonPanel1.Items.Add(this.ribbonButton16);
        this.ribbonPanel1.Items.Add(this.ribbonButton20);
        this.ribbonPanel1.Items.Add(this.ribbonButton93);
        this.ribbonPanel1.Items.Add(this.ribbonSeparator2);
        this.ribbonPanel1.Items.Add(this.ribbonButton67);
        this.ribbonPanel1.Items.Add(this.ribbonButton17);
        this.ribbonPanel1.Items.Add(this.ribbonButton72);
        this.ribbonPanel1.Items.Add(this.ribbonButton18);
        this.ribbonPanel1.Items.Add(this.ribbonSeparator14);
        this.ribbonPanel1.Items.Add(this.ribbonButton95);
        this.ribbonPanel1.Items.Add(this.ribbonButton19);
        this.ribbonPanel1.Items.Add(this.ribbonButton94);
        this.ribbonPanel1.Items.Add(this.ribbonButton21);
        this.ribbonPanel1.Items.Add(this.ribbonSeparator3);
        this.ribbonPanel1.Items.Add(this.ribbonButton22);
        this.ribbonPanel1.Items.Add(this.ribbonButton102);
        this.ribbonPanel1.Items.Add(this.ribbonButton110);
        this.ribbonPanel1.Items.Add(this.ribbonButton121);
        this.ribbonPanel1.Items.Add(this.ribbonButton128);
        this.ribbonPanel1.Items.Add(this.ribbonButton156);
        this.ribbonPanel1.Items.Add(this.ribbonButton159);
        this.ribbonPanel1.Items.Add(this.ribbonButton161);
        this.ribbonPanel1.Items.Add(this.ribbonButton162);
        this.ribbonPanel1.Items.Add(this.ribbonButton172);
        this.ribbonPanel1.Items.Add(this.ribbonButton173);
        this.ribbonPanel1.Items.Add(this.ribbonButton174);
        this.ribbonPanel1.Items.Add(this.ribbonButton179);
        this.ribbonPanel1.Items.Add(this.ribbonButton183);
        this.ribbonPanel1.Items.Add(this.ribbonButton190);
        this.ribbonPanel1.Items.Add(this.ribbonButton191);
        this.ribbonPanel1.Items.Add(this.ribbonButton192);
        this.ribbonPanel1.Items.Add(this.ribbonButton205);
        this.ribbonPanel1.Items.Add(this.ribbonButton212);
        this.ribbonPanel1.Text = "TPV volby";
        // 
        // ribbonTab2
        // 
        this.ribbonTab2.Panels.Add(this.ribbonPanel11);
        this.ribbonTab2.Panels.Add(this.ribbonPanel4);
        this.ribbonTab2.Panels.Add(this.ribbonPanel3);
        this.ribbonTab2.Panels.Add(this.ribbonPanel10);
        this.ribbonTab2.Panels.Add(this.ribbonPanel9);
        this.ribbonTab2.Panels.Add(this.ribbonPanel6);
        this.ribbonTab2.Panels.Add(this.ribbonPanel17);
        this.ribbonTab2.Panels.Add(this.ribbonPanel19);
        this.ribbonTab2.Panels.Add(this.ribbonPanel21);
        this.ribbonTab2.Text = "Normy pro výpočty";
        // 
        // ribbonPanel11
        // 
        this.ribbonPanel11.Items.Add(this.ribbonButton82);
        this.ribbonPanel11.Text = "Kalkulace";
        // 
        // ribbonPanel4
        // 
        this.ribbonPanel4.Items.Add(this.ribbonButton29);
        this.ribbonPanel4.Text = "Oceli";
        // 
        // ribbonPanel3
        // 
        this.ribbonPanel3.Items.Add(this.ribbonButton49);
        this.ribbonPanel3.Text = "Spojovací materiál";
        // 
        // ribbonPanel10
        // 
        this.ribbonPanel10.Items.Add(this.ribbonButton59);
        this.ribbonPanel10.Text = "Svařování";
        // 
        // ribbonPanel9
        // 
        this.ribbonPanel9.Items.Add(this.ribbonButton54);
        this.ribbonPanel9.Text = "Metalurgické materiály";
        // 
        // ribbonPanel6
        // 
        this.ribbonPanel6.Items.Add(this.ribbonButton34);
        this.ribbonPanel6.Text = "Trubky a profily";
        // 
        // ribbonPanel17
        // 
        this.ribbonPanel17.Items.Add(this.ribbonButton139);
        this.ribbonPanel17.Items.Add(this.ribbonButton197);
        this.ribbonPanel17.Items.Add(this.ribbonButton199);
        this.ribbonPanel17.Items.Add(this.ribbonButton122);
        this.ribbonPanel17.Text = "Lisování";
        // 
        // ribbonPanel19
        // 
        this.ribbonPanel19.Items.Add(this.ribbonButton184);
        this.ribbonPanel19.Text = "Ohýbačky";
        // 
        // ribbonPanel21
        // 
        this.ribbonPanel21.Items.Add(this.ribbonButton193);
        this.ribbonPanel21.Text = "Ostatní";
        // 
        // ribbonPanel5
        // 
        this.ribbonPanel5.Items.Add(this.ribbonButton30);
        this.ribbonPanel5.Items.Add(this.ribbonButton38);
        this.ribbonPanel5.Items.Add(this.ribbonButton46);
        this.ribbonPanel5.Items.Add(this.ribbonButton68);
        this.ribbonPanel5.Items.Add(this.ribbonButton75);
        this.ribbonPanel5.Items.Add(this.ribbonButton112);
        this.ribbonPanel5.Items.Add(this.ribbonButton129);
        this.ribbonPanel5.Items.Add(this.ribbonButton175);
        this.ribbonPanel5.Text = "Normy pro výpočty PM";
        // 
        // homeTab
        // 
        this.homeTab.Panels.Add(this.ribbonPanel2);
        this.homeTab.Text = "Nápověda";
        // 
        // ribbonPanel2
        // 
        this.ribbonPanel2.Items.Add(this.ribbonButton27);
        this.ribbonPanel2.Items.Add(this.ribbonButton163);
        this.ribbonPanel2.Items.Add(this.ribbonSeparator15);
        this.ribbonPanel2.Items.Add(this.ribbonButton57);
        this.ribbonPanel2.Items.Add(this.ribbonButton90);
        this.ribbonPanel2.Items.Add(this.ribbonButton98);
        this.ribbonPanel2.Items.Add(this.ribbonButton99);
        this.ribbonPanel2.Items.Add(this.ribbonButton100);
        this.ribbonPanel2.Items.Add(this.ribbonButton210);
        this.ribbonPanel2.Items.Add(this.ribbonSeparator16);
        this.ribbonPanel2.Items.Add(this.ribbonButton189);
        this.ribbonPanel2.Items.Add(this.ribbonSeparator20);
        this.ribbonPanel2.Items.Add(this.ribbonButton97);
        this.ribbonPanel2.Items.Add(this.ribbonButton28);
        this.ribbonPanel2.Text = "";
        // 
        // statusStrip
        // 
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.LogonLabel,
        this.statusLabel1,
        this.statusLabel2,
        this.statusLabel,
        this.statusLabel4,
        this.statusLabel5,
        this.statusLabel6,
        this.statusLabel7});
        this.statusStrip.Location = new System.Drawing.Point(0, 795);
        this.statusStrip.Name = "statusStrip";
        this.statusStrip.Size = new System.Drawing.Size(1272, 24);
        this.statusStrip.TabIndex = 2;
        this.statusStrip.Text = "statusStrip";
        // 
        // LogonLabel
        // 
        this.LogonLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
        this.LogonLabel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.LogonLabel.Name = "lblStatus";
        this.LogonLabel.Size = new System.Drawing.Size(583, 19);
        this.LogonLabel.Spring = true;
        this.LogonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // statusLabel1
        // 
        this.statusLabel1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
        this.statusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.statusLabel1.IsLink = true;
        this.statusLabel1.Name = "lblDokumenty";
        this.statusLabel1.Size = new System.Drawing.Size(171, 19);
        this.statusLabel1.Text = "Obecné technologické postupy";
        this.statusLabel1.Click += new System.EventHandler(this.LaunchSupportLink);
        // 
        // statusLabel2
        // 
        this.statusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
        this.statusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.statusLabel2.Name = "lblNazevProgramu";
        this.statusLabel2.Size = new System.Drawing.Size(182, 19);
        this.statusLabel2.Text = "TPV VB 3.0.0  17. 08. 2016";
        // 
        // statusLabel
        // 
        this.statusLabel.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
        this.statusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.statusLabel.IsLink = true;
        this.statusLabel.Name = "lblZaznamNaWeb";
        this.statusLabel.Size = new System.Drawing.Size(74, 19);
        this.statusLabel.Text = "Záznam na web";
        this.statusLabel.Click += new System.EventHandler((sender, e) => Process.Start(StringLookup.nk(717682356)));
        // 
        // statusLabel4
        // 
        this.statusLabel4.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
        this.statusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.statusLabel4.IsLink = true;
        this.statusLabel4.Name = "lblSpojeniSDB";
        this.statusLabel4.Size = new System.Drawing.Size(82, 19);
        this.statusLabel4.Text = "Spojení s DB";
        this.statusLabel4.Visible = false;
        this.statusLabel4.Click += new System.EventHandler(this.LaunchFallbackLink);
        // 
        // statusLabel5
        // 
        this.statusLabel5.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
        this.statusLabel5.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.statusLabel5.IsLink = true;
        this.statusLabel5.Name = "lblZpetnaVazbaEmail";
        this.statusLabel5.Size = new System.Drawing.Size(92, 19);
        this.statusLabel5.Text = "Zpětná vazba !";
        this.statusLabel5.Click += new System.EventHandler((sender, e) => this.OpenRegistrationOrLink(null, null));
        // 
        // statusLabel6
        // 
        this.statusLabel6.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
        this.statusLabel6.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.statusLabel6.IsLink = true;
        this.statusLabel6.Name = "lblNajdiVWebu";
        this.statusLabel6.Size = new System.Drawing.Size(77, 19);
        this.statusLabel6.Text = "Najdi na webu";
        this.statusLabel6.Click += new System.EventHandler(this.LaunchQuaternaryLink);
        // 
        // statusLabel7
        // 
        this.statusLabel7.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
        | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
        this.statusLabel7.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.statusLabel7.IsLink = true;
        this.statusLabel7.Name = "lblDotazMail";
        this.statusLabel7.Size = new System.Drawing.Size(78, 19);
        this.statusLabel7.Text = "Dotaz na mail";
        this.statusLabel7.Click += new System.EventHandler((sender, e) => Process.Start(StringLookup.nk(717682421)));
        // 
        // ribbonTab4
        // 
        this.ribbonTab4.Panels.Add(this.ribbonPanel7);
        this.ribbonTab4.Panels.Add(this.ribbonPanel8);
        this.ribbonTab4.Text = "Servis";
        // 
        // ribbonPanel7
        // 
        this.ribbonPanel7.Text = "Program";
        // 
        // ribbonPanel8
        // 
        this.ribbonPanel8.Items.Add(this.ribbonButton42);
        this.ribbonPanel8.Items.Add(this.ribbonButton165);
        this.ribbonPanel8.Items.Add(this.ribbonButton43);
        this.ribbonPanel8.Text = "Okna";
        // 
        // ribbonTab5
        // 
        this.ribbonTab5.Panels.Add(this.ribbonPanel12);
        this.ribbonTab5.Text = "Seznamy pro uživatele";
        // 
        // ribbonPanel12
        // 
        this.ribbonPanel12.Items.Add(this.ribbonButton71);
        this.ribbonPanel12.Items.Add(this.ribbonSeparator10);
        this.ribbonPanel12.Items.Add(this.ribbonButton1);
        this.ribbonPanel12.Items.Add(this.ribbonButton2);
        this.ribbonPanel12.Items.Add(this.ribbonSeparator1);
        this.ribbonPanel12.Items.Add(this.ribbonButton45);
        this.ribbonPanel12.Items.Add(this.ribbonButton11);
        this.ribbonPanel12.Items.Add(this.ribbonSeparator12);
        this.ribbonPanel12.Items.Add(this.ribbonButton12);
        this.ribbonPanel12.Items.Add(this.ribbonButton13);
        this.ribbonPanel12.Items.Add(this.ribbonButton14);
        this.ribbonPanel12.Items.Add(this.ribbonButton15);
        this.ribbonPanel12.Items.Add(this.ribbonButton92);
        this.ribbonPanel12.Items.Add(this.ribbonButton16);
        this.ribbonPanel12.Items.Add(this.ribbonButton20);
        this.ribbonPanel12.Items.Add(this.ribbonButton93);
        this.ribbonPanel12.Items.Add(this.ribbonSeparator2);
        this.ribbonPanel12.Items.Add(this.ribbonButton67);
        this.ribbonPanel12.Items.Add(this.ribbonButton17);
        this.ribbonPanel12.Items.Add(this.ribbonButton72);
        this.ribbonPanel12.Items.Add(this.ribbonButton18);
        this.ribbonPanel12.Items.Add(this.ribbonSeparator13);
        this.ribbonPanel12.Items.Add(this.ribbonButton95);
        this.ribbonPanel12.Items.Add(this.ribbonButton19);
        this.ribbonPanel12.Items.Add(this.ribbonButton94);
        this.ribbonPanel12.Items.Add(this.ribbonButton21);
        this.ribbonPanel12.Items.Add(this.ribbonSeparator3);
        this.ribbonPanel12.Items.Add(this.ribbonButton22);
        this.ribbonPanel12.Text = "TPV volby";
        // 
        // ribbonTab6
        // 
        this.ribbonTab6.Panels.Add(this.ribbonPanel13);
        this.ribbonTab6.Text = "Materiály semifinish";
        // 
        // ribbonPanel13
        // 
        this.ribbonPanel13.Items.Add(this.ribbonButton103);
        this.ribbonPanel13.Items.Add(this.ribbonButton104);
        this.ribbonPanel13.Items.Add(this.ribbonButton105);
        this.ribbonPanel13.Items.Add(this.ribbonButton106);
        this.ribbonPanel13.Items.Add(this.ribbonButton107);
        this.ribbonPanel13.Items.Add(this.ribbonButton108);
        this.ribbonPanel13.Items.Add(this.ribbonButton109);
        this.ribbonPanel13.Text = "Materiály semifinish";
        // 
        // HomeTab
        // 
        this.HomeTab.Panels.Add(this.HomePanel);
        this.HomeTab.Text = "Sváření";
        // 
        // HomePanel
        // 
        this.HomePanel.Text = "TPV volby";
        // 
        // ProjectTab
        // 
        this.ProjectTab.Panels.Add(this.ProjectPanel);
        this.ProjectTab.Text = "Obráběcí stroje";
        // 
        // ProjectPanel
        // 
        this.ProjectPanel.Text = "TPV volby";
        // 
        // DataTab
        // 
        this.DataTab.Panels.Add(this.DataPanel);
        this.DataTab.Text = "Hutní polotovary";
        // 
        // DataPanel
        // 
        this.DataPanel.Text = "TPV volby";
        // 
        // ribbonTab10
        // 
        this.ribbonTab10.Panels.Add(this.ribbonPanel5);
        this.ribbonTab10.Text = "Normy pro výpočty PM";
        // 
        // ribbonTab11
        // 
        this.ribbonTab11.Panels.Add(this.ribbonPanel18);
        this.ribbonTab11.Text = "Pracoviště";
        // 
        // ribbonPanel18
        // 
        this.ribbonPanel18.Items.Add(this.ribbonButton87);
        this.ribbonPanel18.Items.Add(this.ribbonButton160);
        this.ribbonPanel18.Items.Add(this.ribbonButton23);
        this.ribbonPanel18.Items.Add(this.ribbonSeparator4);
        this.ribbonPanel18.Items.Add(this.loginButton);
        this.ribbonPanel18.Items.Add(this.ribbonButton25);
        this.ribbonPanel18.Items.Add(this.ribbonButton211);
        this.ribbonPanel18.Items.Add(this.ribbonSeparator6);
        this.ribbonPanel18.Items.Add(this.ribbonButton26);
        this.ribbonPanel18.Items.Add(this.ribbonSeparator8);
        this.ribbonPanel18.Items.Add(this.ribbonButton89);
        this.ribbonPanel18.Items.Add(this.ribbonSeparator18);
        this.ribbonPanel18.Items.Add(this.ribbonButton127);
        this.ribbonPanel18.Items.Add(this.ribbonButton144);
        this.ribbonPanel18.Items.Add(this.adminButton);
        this.ribbonPanel18.Text = "Pracoviště";
        // 
        // ReportTab
        // 
        this.ReportTab.Panels.Add(this.ReportPanel);
        this.ReportTab.Text = "Ostatní";
        // 
        // ReportPanel
        // 
        this.ReportPanel.Text = "TPV volby";
        // 
        // mainRibbon
        // 
        this.mainRibbon.Cursor = System.Windows.Forms.Cursors.Default;
        this.mainRibbon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.mainRibbon.Location = new System.Drawing.Point(0, 0);
        this.mainRibbon.Minimized = false;
        this.mainRibbon.Name = "mainRibbon";
        // 
        // 
        // 
        this.mainRibbon.OrbDropDown.BorderRoundness = 8;
        this.mainRibbon.OrbDropDown.ContentButtonsMinWidth = 200;
        this.mainRibbon.OrbDropDown.Location = new System.Drawing.Point(0, 0);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem8);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonSeparator11);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem1);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonSeparator5);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.loginOrbItem);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem3);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonSeparator7);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem4);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonSeparator9);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem9);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem5);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem7);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonOrbMenuItem6);
        this.mainRibbon.OrbDropDown.MenuItems.Add(this.ribbonSeparator17);
        this.mainRibbon.OrbDropDown.MinimumSize = new System.Drawing.Size(200, 0);
        this.mainRibbon.OrbDropDown.Name = "";
        this.mainRibbon.OrbDropDown.OptionItems.Add(this.orbOptionButton);
        this.mainRibbon.OrbDropDown.Size = new System.Drawing.Size(200, 483);
        this.mainRibbon.OrbDropDown.TabIndex = 0;
        this.mainRibbon.OrbImage = BackgroundImages.ji();
        this.mainRibbon.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2013;
        this.mainRibbon.OrbText = "Hlavní";
        // 
        // 
        // 
        this.mainRibbon.QuickAcessToolbar.Items.Add(this.ribbonButton86);
        this.mainRibbon.QuickAcessToolbar.Items.Add(this.ribbonButton10);
        this.mainRibbon.QuickAcessToolbar.Items.Add(this.ribbonButton31);
        this.mainRibbon.QuickAcessToolbar.Items.Add(this.ribbonButton32);
        this.mainRibbon.QuickAcessToolbar.Items.Add(this.ribbonButton88);
        this.mainRibbon.QuickAcessToolbar.Items.Add(this.ribbonButton37);
        this.mainRibbon.QuickAcessToolbar.Items.Add(this.ribbonButton33);
        this.mainRibbon.QuickAcessToolbar.Items.Add(this.ribbonButton111);
        this.mainRibbon.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
        this.mainRibbon.Size = new System.Drawing.Size(1272, 137);
        this.mainRibbon.TabIndex = 0;
        this.mainRibbon.Tabs.Add(this.HomeTab);
        this.mainRibbon.Tabs.Add(this.ProjectTab);
        this.mainRibbon.Tabs.Add(this.DataTab);
        this.mainRibbon.Tabs.Add(this.ReportTab);
        this.mainRibbon.Tabs.Add(this.ribbonTab1);
        this.mainRibbon.Tabs.Add(this.ribbonTab5);
        this.mainRibbon.Tabs.Add(this.ribbonTab6);
        this.mainRibbon.Tabs.Add(this.ribbonTab2);
        this.mainRibbon.Tabs.Add(this.ribbonTab10);
        this.mainRibbon.Tabs.Add(this.ribbonTab11);
        this.mainRibbon.Tabs.Add(this.homeTab);
        this.mainRibbon.Tabs.Add(this.ribbonTab4);
        this.mainRibbon.TabsMargin = new System.Windows.Forms.Padding(10, 26, 20, 0);
        this.mainRibbon.Text = "mainRibbon";
        this.mainRibbon.ThemeColor = System.Windows.Forms.RibbonTheme.Blue;
        this.mainRibbon.ExpandedChanged += new System.EventHandler(this.OnSpareItemClick);
        this.mainRibbon.DoubleClick += new System.EventHandler(this.OnSpareItemTwoClick);
        // 
        // ribbonOrbMenuItem8
        // 
        this.ribbonOrbMenuItem8.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonOrbMenuItem8.DropDownResizable = true;
        this.ribbonOrbMenuItem8.Image = BackgroundImages.id();
        this.ribbonOrbMenuItem8.MinimumSize = new System.Drawing.Size(230, 0);
        this.ribbonOrbMenuItem8.SmallImage = BackgroundImages.id();
        this.ribbonOrbMenuItem8.Text = "Databáze TPV";
        this.ribbonOrbMenuItem8.ToolTip = "Výběry řezných podmínek a prvků";
        this.ribbonOrbMenuItem8.ToolTipTitle = "Databáze TPV";
        this.ribbonOrbMenuItem8.Click += new System.EventHandler(this.OpenFilteredForm);
        // 
        // ribbonOrbMenuItem1
        // 
        this.ribbonOrbMenuItem1.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonOrbMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("ut.Image")));
        this.ribbonOrbMenuItem1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ut.SmallImage")));
        this.ribbonOrbMenuItem1.Text = "Lisování";
        this.ribbonOrbMenuItem1.ToolTip = "Nalezení lisovacího nástroje v databázi a kontrola použití";
        this.ribbonOrbMenuItem1.ToolTipTitle = "Lisování";
        this.ribbonOrbMenuItem1.Click += new System.EventHandler((sender, e) => this.OnAboutClick(null, null));
        // 
        // loginOrbItem
        // 
        this.loginOrbItem.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.loginOrbItem.Image = ((System.Drawing.Image)(resources.GetObject("uv.Image")));
        this.loginOrbItem.SmallImage = ((System.Drawing.Image)(resources.GetObject("uv.SmallImage")));
        this.loginOrbItem.Text = "Plechy";
        this.loginOrbItem.ToolTip = "Potřeba materiálu v kg, obsah dílu a nástupová cena dílu";
        this.loginOrbItem.ToolTipTitle = "Plechy";
        this.loginOrbItem.Click += new System.EventHandler(this.RunAkeHandler);
        // 
        // ribbonOrbMenuItem3
        // 
        this.ribbonOrbMenuItem3.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonOrbMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("ux.Image")));
        this.ribbonOrbMenuItem3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ux.SmallImage")));
        this.ribbonOrbMenuItem3.Text = "Normostrana";
        this.ribbonOrbMenuItem3.ToolTip = "Přepočty na normohodiny a z normohodin";
        this.ribbonOrbMenuItem3.ToolTipTitle = "Normostrana";
        this.ribbonOrbMenuItem3.Click += new System.EventHandler(this.OnEditUserClick);
        // 
        // ribbonOrbMenuItem4
        // 
        this.ribbonOrbMenuItem4.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonOrbMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("vb.Image")));
        this.ribbonOrbMenuItem4.SmallImage = ((System.Drawing.Image)(resources.GetObject("vb.SmallImage")));
        this.ribbonOrbMenuItem4.Text = "Editor";
        this.ribbonOrbMenuItem4.Click += new System.EventHandler((sender, e) => this.OnSettingsClick(null, null));
        // 
        // ribbonOrbMenuItem9
        // 
        this.ribbonOrbMenuItem9.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonOrbMenuItem9.Image = BackgroundImages.jk();
        this.ribbonOrbMenuItem9.SmallImage = BackgroundImages.jk();
        this.ribbonOrbMenuItem9.Text = "Nápověda";
        this.ribbonOrbMenuItem9.ToolTip = "Načtení databáze (mdb) nastavené v konfiguraci programu. K otvírání databáze a s" +
            "okam pro uživatele slouží symboly";
        this.ribbonOrbMenuItem9.ToolTipTitle = "Nápověda";
        this.ribbonOrbMenuItem9.Click += new System.EventHandler(this.OnCheckUpdateClick);
        // 
        // ribbonOrbMenuItem5
        // 
        this.ribbonOrbMenuItem5.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonOrbMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("vg.Image")));
        this.ribbonOrbMenuItem5.SmallImage = ((System.Drawing.Image)(resources.GetObject("vg.SmallImage")));
        this.ribbonOrbMenuItem5.Text = "Výpočty v kalkulaci";
        this.ribbonOrbMenuItem5.ToolTip = "Použití normostran v kalkulaci PM";
        this.ribbonOrbMenuItem5.ToolTipTitle = "Výpočty v kalkulaci";
        this.ribbonOrbMenuItem5.Click += new System.EventHandler(this.RunAkmHandler);
        // 
        // ribbonOrbMenuItem7
        // 
        this.ribbonOrbMenuItem7.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonOrbMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("wt.Image")));
        this.ribbonOrbMenuItem7.SmallImage = ((System.Drawing.Image)(resources.GetObject("wt.SmallImage")));
        this.ribbonOrbMenuItem7.Text = "Natavení připojení DB";
        this.ribbonOrbMenuItem7.ToolTip = "Přepojení na Access 97 databázi (mdb), kontrola, obnovení zálohy";
        this.ribbonOrbMenuItem7.ToolTipTitle = "Natavení připojení DB";
        this.ribbonOrbMenuItem7.Click += new System.EventHandler((sender, e) => this.OpenRegistrationOrLink(null, null));
        // 
        // ribbonOrbMenuItem6
        // 
        this.ribbonOrbMenuItem6.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonOrbMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("vh.Image")));
        this.ribbonOrbMenuItem6.SmallImage = ((System.Drawing.Image)(resources.GetObject("vh.SmallImage")));
        this.ribbonOrbMenuItem6.Text = "Stav programu";
        this.ribbonOrbMenuItem6.ToolTip = "Parametry a stav počítače";
        this.ribbonOrbMenuItem6.ToolTipTitle = "Stav programu";
        this.ribbonOrbMenuItem6.Click += new System.EventHandler((sender, e) => this.ShowInfoDialog(null, null));
        // 
        // orbOptionButton
        // 
        this.orbOptionButton.Image = BackgroundImages.jo();
        this.orbOptionButton.SmallImage = BackgroundImages.jo();
        this.orbOptionButton.Text = "Konec";
        this.orbOptionButton.ToolTip = "Ukončení programu";
        this.orbOptionButton.Click += new System.EventHandler((sender, e) => this.Close());
        // 
        // ribbonButton86
        // 
        this.ribbonButton86.Image = BackgroundImages.ie();
        this.ribbonButton86.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.ribbonButton86.SmallImage = BackgroundImages.ie();
        this.ribbonButton86.Text = "Databáze";
        this.ribbonButton86.ToolTip = "Výběry řezných podmínek a prvků";
        this.ribbonButton86.ToolTipTitle = "Databáze TPV";
        this.ribbonButton86.Click += new System.EventHandler(this.OpenFilteredForm);
        // 
        // ribbonButton10
        // 
        this.ribbonButton10.Image = ((System.Drawing.Image)(resources.GetObject("tt.Image")));
        this.ribbonButton10.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.ribbonButton10.SmallImage = ((System.Drawing.Image)(resources.GetObject("tt.SmallImage")));
        this.ribbonButton10.Text = "Lisování";
        this.ribbonButton10.ToolTip = "Nalezení lisovacího nástroje v databázi a kontrola použití";
        this.ribbonButton10.ToolTipTitle = "Lisování";
        this.ribbonButton10.Click += new System.EventHandler((sender, e) => this.OnAboutClick(null, null));
        // 
        // ribbonButton31
        // 
        this.ribbonButton31.Image = ((System.Drawing.Image)(resources.GetObject("vq.Image")));
        this.ribbonButton31.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.ribbonButton31.SmallImage = ((System.Drawing.Image)(resources.GetObject("vq.SmallImage")));
        this.ribbonButton31.Text = "Plechy";
        this.ribbonButton31.ToolTip = "Potřeba materiálu v kg, obsah dílu a nástupová cena dílu";
        this.ribbonButton31.ToolTipTitle = "Plechy";
        this.ribbonButton31.Click += new System.EventHandler(this.RunAkeHandler2);
        // 
        // ribbonButton32
        // 
        this.ribbonButton32.Image = ((System.Drawing.Image)(resources.GetObject("vr.Image")));
        this.ribbonButton32.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.ribbonButton32.SmallImage = ((System.Drawing.Image)(resources.GetObject("vr.SmallImage")));
        this.ribbonButton32.ToolTip = "Jen databáze pro kalkulace a výpočty.";
        this.ribbonButton32.ToolTipTitle = "Editor";
        this.ribbonButton32.Click += new System.EventHandler((sender, e) => this.OnSettingsClick(null, null));
        // 
        // ribbonButton88
        // 
        this.ribbonButton88.Image = ((System.Drawing.Image)(resources.GetObject("yc.Image")));
        this.ribbonButton88.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.ribbonButton88.SmallImage = BackgroundImages.ji();
        this.ribbonButton88.Text = "Nápověda";
        this.ribbonButton88.ToolTip = "Načtení databáze (mdb) nastavené v konfiguraci programu. K otvírání databáze a s" +
            "okam pro uživatele slouží symboly";
        this.ribbonButton88.ToolTipTitle = "Nápověda";
        this.ribbonButton88.Click += new System.EventHandler(this.OnCheckUpdateClick);
        // 
        // ribbonButton37
        // 
        this.ribbonButton37.Image = ((System.Drawing.Image)(resources.GetObject("vw.Image")));
        this.ribbonButton37.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.ribbonButton37.SmallImage = ((System.Drawing.Image)(resources.GetObject("vw.SmallImage")));
        this.ribbonButton37.Text = "Výpočty v kalkulaci";
        this.ribbonButton37.ToolTip = "Použití normostran v kalkulaci PM";
        this.ribbonButton37.ToolTipTitle = "Výpočty v kalkulaci";
        this.ribbonButton37.Click += new System.EventHandler((sender, e) => this.ShowHelpForActiveChild(null, null));
        // 
        // ribbonButton33
        // 
        this.ribbonButton33.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton85});
        this.ribbonButton33.Image = ((System.Drawing.Image)(resources.GetObject("vs.Image")));
        this.ribbonButton33.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.ribbonButton33.SmallImage = ((System.Drawing.Image)(resources.GetObject("vs.SmallImage")));
        this.ribbonButton33.ToolTip = "Parametry a stav počítače";
        this.ribbonButton33.ToolTipTitle = "Stav programu";
        this.ribbonButton33.Click += new System.EventHandler(this.RunAkwHandler);
        // 
        // ribbonButton85
        // 
        this.ribbonButton85.Image = ((System.Drawing.Image)(resources.GetObject("xy.Image")));
        this.ribbonButton85.SmallImage = ((System.Drawing.Image)(resources.GetObject("xy.SmallImage")));
        this.ribbonButton85.Text = "TPV verze:";
        // 
        // ribbonButton111
        // 
        this.ribbonButton111.Image = BackgroundImages.hg();
        this.ribbonButton111.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.ribbonButton111.SmallImage = BackgroundImages.hg();
        this.ribbonButton111.Text = "";
        this.ribbonButton111.ToolTip = "Nepomáhají Vám zde zadané kalkulační vzorce? Ukončete program a napište nám ! ";
        this.ribbonButton111.Click += new System.EventHandler(this.OnMinimizeRibbonClick);
        // 
        // ribbonButton71
        // 
        this.ribbonButton71.AltKey = "C";
        this.ribbonButton71.Image = ((System.Drawing.Image)(resources.GetObject("xi.Image")));
        this.ribbonButton71.SmallImage = ((System.Drawing.Image)(resources.GetObject("xi.SmallImage")));
        this.ribbonButton71.Tag = "B";
        this.ribbonButton71.Text = "Kalkulace";
        this.ribbonButton71.ToolTip = "Kalkulace pro PB a KB používají mezní hodnoty pro maximální a minimální výkony";
        this.ribbonButton71.ToolTipTitle = "Kalkulace";
        this.ribbonButton71.Click += new System.EventHandler(this.OpenCalculation);
        // 
        // ribbonButton1
        // 
        this.ribbonButton1.AltKey = "L";
        this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("tk.Image")));
        this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("tk.SmallImage")));
        this.ribbonButton1.Tag = "D";
        this.ribbonButton1.Text = "Ocel";
        this.ribbonButton1.ToolTip = "Kalkulace pro PB a KB používají mezní hodnoty pro maximální a minimální výkony";
        this.ribbonButton1.ToolTipTitle = "Ocel";
        this.ribbonButton1.Click += new System.EventHandler(this.OpenWeightCalculator);
        // 
        // ribbonButton2
        // 
        this.ribbonButton2.Image = ((System.Drawing.Image)(resources.GetObject("tl.Image")));
        this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("tl.SmallImage")));
        this.ribbonButton2.Tag = "E";
        this.ribbonButton2.Text = "Spojovací materiál";
        this.ribbonButton2.ToolTip = "Kalkulace pro PB a KB používají mezní hodnoty pro maximální a minimální výkony";
        this.ribbonButton2.ToolTipTitle = "Spojovací materiál";
        this.ribbonButton2.Click += new System.EventHandler(this.OpenWeightCalculator2);
        // 
        // ribbonButton45
        // 
        this.ribbonButton45.Image = ((System.Drawing.Image)(resources.GetObject("wf.Image")));
        this.ribbonButton45.SmallImage = ((System.Drawing.Image)(resources.GetObject("wf.SmallImage")));
        this.ribbonButton45.Tag = "F";
        this.ribbonButton45.Text = "Metalurgické materiály";
        this.ribbonButton45.ToolTip = "Jen databáze pro kalkulace a výpočty.";
        this.ribbonButton45.ToolTipTitle = "Metalurgické materiály";
        this.ribbonButton45.Click += new System.EventHandler(this.OpenRelocation);
        // 
        // ribbonButton11
        // 
        this.ribbonButton11.Image = ((System.Drawing.Image)(resources.GetObject("tv.Image")));
        this.ribbonButton11.SmallImage = ((System.Drawing.Image)(resources.GetObject("tv.SmallImage")));
        this.ribbonButton11.Tag = "G";
        this.ribbonButton11.Text = "Trubky a profily";
        this.ribbonButton11.ToolTip = "Jen databáze pro kalkulace a výpočty.";
        this.ribbonButton11.ToolTipTitle = "Trubky a profily";
        this.ribbonButton11.Click += new System.EventHandler(this.OpenLoadCalculator);
        // 
        // ribbonButton12
        // 
        this.ribbonButton12.Image = ((System.Drawing.Image)(resources.GetObject("tw.Image")));
        this.ribbonButton12.SmallImage = ((System.Drawing.Image)(resources.GetObject("tw.SmallImage")));
        this.ribbonButton12.Tag = "H";
        this.ribbonButton12.Text = "Trubky a profily";
        this.ribbonButton12.ToolTip = "Normostrana";
        this.ribbonButton12.ToolTipTitle = "Trubky a profily";
        this.ribbonButton12.Click += new System.EventHandler(this.OpenCoordinates);
        // 
        // ribbonButton13
        // 
        this.ribbonButton13.Image = ((System.Drawing.Image)(resources.GetObject("tz.Image")));
        this.ribbonButton13.SmallImage = ((System.Drawing.Image)(resources.GetObject("tz.SmallImage")));
        this.ribbonButton13.Tag = "J";
        this.ribbonButton13.Text = "Lisování";
        this.ribbonButton13.ToolTip = "Jen databáze pro kalkulace a výpočty.";
        this.ribbonButton13.ToolTipTitle = "Lisování - raznice";
        this.ribbonButton13.Click += new System.EventHandler(this.OpenJointSpecs);
        // 
        // ribbonButton14
        // 
        this.ribbonButton14.Image = ((System.Drawing.Image)(resources.GetObject("ua.Image")));
        this.ribbonButton14.SmallImage = ((System.Drawing.Image)(resources.GetObject("ua.SmallImage")));
        this.ribbonButton14.Tag = "K";
        this.ribbonButton14.Text = "Ohranné lišty";
        this.ribbonButton14.ToolTip = resources.GetString("ua.ToolTip");
        this.ribbonButton14.ToolTipTitle = "Ohranné lišty";
        this.ribbonButton14.Click += new System.EventHandler(this.OpenSteelSpecs);
        // 
        // ribbonButton15
        // 
        this.ribbonButton15.Image = ((System.Drawing.Image)(resources.GetObject("ub.Image")));
        this.ribbonButton15.SmallImage = ((System.Drawing.Image)(resources.GetObject("ub.SmallImage")));
        this.ribbonButton15.Tag = "L";
        this.ribbonButton15.Text = "Obrobitelnost";
        this.ribbonButton15.ToolTip = "Zobrazuje hodnoty podle normy ISO - DIN. Tab. 7 PB";
        this.ribbonButton15.ToolTipTitle = "Obrobitelnost";
        this.ribbonButton15.Click += new System.EventHandler((sender, e) =>
        {
            Obrobitelnost.frmObrobitelnost form = new Obrobitelnost.frmObrobitelnost();
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)24);
            this.OpenChildForm(form, true);
            this.RefreshLogonState();
        });
        // 
        // ribbonButton92
        // 
        this.ribbonButton92.Image = BackgroundImages.hy();
        this.ribbonButton92.SmallImage = ((System.Drawing.Image)(resources.GetObject("yo.SmallImage")));
        this.ribbonButton92.Tag = "M";
        this.ribbonButton92.Text = "Rezné destičky";
        this.ribbonButton92.ToolTip = "Databáze z výrobce Betek";
        this.ribbonButton92.ToolTipTitle = "Rezné destičky";
        this.ribbonButton92.Click += new System.EventHandler(this.OpenMachinability2);
        // 
        // ribbonButton16
        // 
        this.ribbonButton16.Image = ((System.Drawing.Image)(resources.GetObject("uc.Image")));
        this.ribbonButton16.SmallImage = ((System.Drawing.Image)(resources.GetObject("uc.SmallImage")));
        this.ribbonButton16.Tag = "I";
        this.ribbonButton16.Text = "Hlubokotažné prvky";
        this.ribbonButton16.ToolTip = "Do databáze lze zadat všechny přírubové matice a víka";
        this.ribbonButton16.ToolTipTitle = "Hlubokotažné prvky";
        this.ribbonButton16.Click += new System.EventHandler(this.OpenTolerance);
        // 
        // ribbonButton20
        // 
        this.ribbonButton20.Image = ((System.Drawing.Image)(resources.GetObject("uh.Image")));
        this.ribbonButton20.SmallImage = ((System.Drawing.Image)(resources.GetObject("uh.SmallImage")));
        this.ribbonButton20.Tag = "N";
        this.ribbonButton20.Text = "Hlubokotažné polotovary";
        this.ribbonButton20.ToolTip = "Kalkulace v PB a KB vyhodnotí správné plechy z databáze dle rozměrů. Polotovary s" +
            " vyšším přířezem nejsou přijaty.";
        this.ribbonButton20.ToolTipTitle = "Hlubokotažné polotovary";
        this.ribbonButton20.Click += new System.EventHandler(this.OpenHardnessConversion);
        // 
        // ribbonButton93
        // 
        this.ribbonButton93.Image = BackgroundImages.he();
        this.ribbonButton93.SmallImage = ((System.Drawing.Image)(resources.GetObject("yp.SmallImage")));
        this.ribbonButton93.Tag = "O";
        this.ribbonButton93.Text = "Normohodiny";
        this.ribbonButton93.ToolTip = resources.GetString("yp.ToolTip");
        this.ribbonButton93.ToolTipTitle = "Normohodiny";
        this.ribbonButton93.Click += new System.EventHandler(this.OpenDrillingReference);
        // 
        // ribbonButton67
        // 
        this.ribbonButton67.Image = ((System.Drawing.Image)(resources.GetObject("xe.Image")));
        this.ribbonButton67.SmallImage = ((System.Drawing.Image)(resources.GetObject("xe.SmallImage")));
        this.ribbonButton67.Tag = "Q";
        this.ribbonButton67.Text = "Stroje TR";
        this.ribbonButton67.ToolTip = "Zaznamenání strojů ve tvářecím středisku";
        this.ribbonButton67.ToolTipTitle = "Stroje TR";
        this.ribbonButton67.Click += new System.EventHandler(this.OpenTransformation4);
        // 
        // ribbonButton17
        // 
        this.ribbonButton17.Image = ((System.Drawing.Image)(resources.GetObject("ue.Image")));
        this.ribbonButton17.SmallImage = ((System.Drawing.Image)(resources.GetObject("ue.SmallImage")));
        this.ribbonButton17.Tag = "R";
        this.ribbonButton17.Text = "Trhací strojů";
        this.ribbonButton17.ToolTip = "Zaznamenání hodnot sil tváření trhacím strojem";
        this.ribbonButton17.ToolTipTitle = "Trhací strojů";
        this.ribbonButton17.Click += new System.EventHandler((sender, e) =>
        {
            alderel.frmTrObro4 form = new alderel.frmTrObro4();
            form.id_Typ = 1;
            form.Tag = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)1);
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)1);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton72
        // 
        this.ribbonButton72.Image = ((System.Drawing.Image)(resources.GetObject("xk.Image")));
        this.ribbonButton72.SmallImage = ((System.Drawing.Image)(resources.GetObject("xk.SmallImage")));
        this.ribbonButton72.Tag = "S";
        this.ribbonButton72.Text = "Lisy KB";
        this.ribbonButton72.ToolTip = "Pracoviště pro kalibrátory";
        this.ribbonButton72.ToolTipTitle = "Lisy KB";
        this.ribbonButton72.Click += new System.EventHandler((sender, e) =>
        {
            alderel.frmTrObro4 form = new alderel.frmTrObro4();
            form.id_Typ = 2;
            form.Tag = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)2);
            form.Text = form.Tag.ToString();
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton18
        // 
        this.ribbonButton18.Image = ((System.Drawing.Image)(resources.GetObject("uf.Image")));
        this.ribbonButton18.SmallImage = ((System.Drawing.Image)(resources.GetObject("uf.SmallImage")));
        this.ribbonButton18.Tag = "T";
        this.ribbonButton18.Text = "Lisy PB";
        this.ribbonButton18.ToolTip = "Pracoviště pro lisy";
        this.ribbonButton18.ToolTipTitle = "Lisy PB";
        this.ribbonButton18.Click += new System.EventHandler((sender, e) =>
        {
            alderel.frmTrObro4 form = new alderel.frmTrObro4();
            form.id_Typ = 3;
            form.Tag = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)3);
            form.Text = form.Tag.ToString();
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton95
        // 
        this.ribbonButton95.Image = BackgroundImages.ih();
        this.ribbonButton95.SmallImage = ((System.Drawing.Image)(resources.GetObject("ys.SmallImage")));
        this.ribbonButton95.Tag = "W";
        this.ribbonButton95.Text = "Spojovací materiál";
        this.ribbonButton95.ToolTip = "Vrtačky v tvářecím středisku";
        this.ribbonButton95.ToolTipTitle = "Vtrání";
        this.ribbonButton95.Click += new System.EventHandler(this.OpenWelding);
        // 
        // ribbonButton19
        // 
        this.ribbonButton19.Image = ((System.Drawing.Image)(resources.GetObject("ug.Image")));
        this.ribbonButton19.SmallImage = ((System.Drawing.Image)(resources.GetObject("ug.SmallImage")));
        this.ribbonButton19.Tag = "U";
        this.ribbonButton19.Text = "Plechy";
        this.ribbonButton19.ToolTip = "Motivace programu říše pro každou třísku";
        this.ribbonButton19.ToolTipTitle = "Plechy";
        this.ribbonButton19.Click += new System.EventHandler((sender, e) =>
        {
            Paleni.frmPlechy4 form = new Paleni.frmPlechy4();
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)7);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton94
        // 
        this.ribbonButton94.Image = BackgroundImages.ik();
        this.ribbonButton94.SmallImage = ((System.Drawing.Image)(resources.GetObject("yq.SmallImage")));
        this.ribbonButton94.Tag = "V";
        this.ribbonButton94.Text = "Plechy totalizátor";
        this.ribbonButton94.ToolTip = "Seznam vytovřených plechů, komentářů a ocjektů";
        this.ribbonButton94.ToolTipTitle = "Plechy totalizátor";
        this.ribbonButton94.Click += new System.EventHandler(this.OpenProfileCutting);
        // 
        // ribbonButton21
        // 
        this.ribbonButton21.Image = ((System.Drawing.Image)(resources.GetObject("ui.Image")));
        this.ribbonButton21.SmallImage = ((System.Drawing.Image)(resources.GetObject("ui.SmallImage")));
        this.ribbonButton21.Tag = "X";
        this.ribbonButton21.Text = "Profily";
        this.ribbonButton21.ToolTip = "Potřeba délky profilu v metrech a obsah dílu";
        this.ribbonButton21.ToolTipTitle = "Profily";
        this.ribbonButton21.Click += new System.EventHandler((sender, e) =>
        {
            Profily.frmProfily4 form = new Profily.frmProfily4();
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)8);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton22
        // 
        this.ribbonButton22.Image = ((System.Drawing.Image)(resources.GetObject("uk.Image")));
        this.ribbonButton22.SmallImage = ((System.Drawing.Image)(resources.GetObject("uk.SmallImage")));
        this.ribbonButton22.Tag = "Y";
        this.ribbonButton22.Text = "Rozměry bočních stěn";
        this.ribbonButton22.ToolTip = "Kartáček na smetí";
        this.ribbonButton22.ToolTipTitle = "Rozměry bočních stěn";
        this.ribbonButton22.Click += new System.EventHandler(this.OpenDeletion);
        // 
        // ribbonButton102
        // 
        this.ribbonButton102.Image = BackgroundImages.ia();
        this.ribbonButton102.SmallImage = ((System.Drawing.Image)(resources.GetObject("ze.SmallImage")));
        this.ribbonButton102.Tag = "Z";
        this.ribbonButton102.Text = "Určení H";
        this.ribbonButton102.ToolTip = "Ohýbací nožové lišty - kalkulace";
        this.ribbonButton102.ToolTipTitle = "Určení H";
        this.ribbonButton102.Click += new System.EventHandler((sender, e) =>
        {
            SyroTro.frmSyroTro form = new SyroTro.frmSyroTro();
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)14);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton110
        // 
        this.ribbonButton110.Image = BackgroundImages.ig();
        this.ribbonButton110.SmallImage = ((System.Drawing.Image)(resources.GetObject("zu.SmallImage")));
        this.ribbonButton110.Tag = "AX";
        this.ribbonButton110.Text = "Posunové ohýbací lišty";
        this.ribbonButton110.ToolTip = "Řazení seznamu lišt od nejnižší a nejvyšší pevnosti";
        this.ribbonButton110.ToolTipTitle = "Posunové ohýbací lišty";
        this.ribbonButton110.Click += new System.EventHandler(this.OnPipeTubeClick);
        // 
        // ribbonButton121
        // 
        this.ribbonButton121.Image = BackgroundImages.iu();
        this.ribbonButton121.SmallImage = ((System.Drawing.Image)(resources.GetObject("aaf.SmallImage")));
        this.ribbonButton121.Tag = StringLookup.nk(717629495);
        this.ribbonButton121.Text = "Natavení připojení DB";
        this.ribbonButton121.ToolTip = "Přepojení na Access 97 databázi (mdb), kontrola, obnovení zálohy";
        this.ribbonButton121.ToolTipTitle = "Natavení připojení DB";
        this.ribbonButton121.Click += new System.EventHandler(this.OpenLoadCalculation);
        // 
        // ribbonButton128
        // 
        this.ribbonButton128.Image = BackgroundImages.hw();
        this.ribbonButton128.SmallImage = ((System.Drawing.Image)(resources.GetObject("aam.SmallImage")));
        this.ribbonButton128.Tag = StringLookup.nk(717629592);
        this.ribbonButton128.Text = "Brousky";
        this.ribbonButton128.ToolTip = "Databáze brousků";
        this.ribbonButton128.ToolTipTitle = "Brousky";
        this.ribbonButton128.Click += new System.EventHandler((sender, e) =>
        {
            alderel.frmTrObro4 form = new alderel.frmTrObro4();
            form.id_Typ = 17;
            form.Tag = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)17);
            form.Text = form.Tag.ToString();
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton156
        // 
        this.ribbonButton156.Image = BackgroundImages.hc();
        this.ribbonButton156.SmallImage = ((System.Drawing.Image)(resources.GetObject("abq.SmallImage")));
        this.ribbonButton156.Tag = StringLookup.nk(717629784);
        this.ribbonButton156.Text = "B a G";
        this.ribbonButton156.Click += new System.EventHandler((sender, e) =>
        {
            try
            {
                alderel.frm_Brouseni_Pridavky form = new alderel.frm_Brouseni_Pridavky();
                form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)35);
                this.OpenChildForm(form, true);
            }
            catch (Exception ex)
            {
                new tpv.ErrToLog(ex, true, StringLookup.nk(717637137));
            }
        });
        // 
        // ribbonButton159
        // 
        this.ribbonButton159.Image = BackgroundImages.ii();
        this.ribbonButton159.SmallImage = ((System.Drawing.Image)(resources.GetObject("abt.SmallImage")));
        this.ribbonButton159.Tag = StringLookup.nk(717629935);
        this.ribbonButton159.Text = "Struktura pro servisování";
        this.ribbonButton159.Click += new System.EventHandler(this.OnPlateYieldClick);
        // 
        // ribbonButton161
        // 
        this.ribbonButton161.Image = BackgroundImages.hl();
        this.ribbonButton161.SmallImage = ((System.Drawing.Image)(resources.GetObject("abv.SmallImage")));
        this.ribbonButton161.Tag = StringLookup.nk(717630976);
        this.ribbonButton161.Text = "Tolerance";
        this.ribbonButton161.Click += new System.EventHandler((sender, e) =>
        {
            Tolerance.frm_ToleranceIT form = new Tolerance.frm_ToleranceIT();
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)37);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton162
        // 
        this.ribbonButton162.Image = BackgroundImages.jp();
        this.ribbonButton162.SmallImage = ((System.Drawing.Image)(resources.GetObject("aby.SmallImage")));
        this.ribbonButton162.Tag = StringLookup.nk(717631157);
        this.ribbonButton162.Text = "Profily";
        this.ribbonButton162.Click += new System.EventHandler(this.OnMmConversionClick);
        // 
        // ribbonButton172
        // 
        this.ribbonButton172.Image = BackgroundImages.gz();
        this.ribbonButton172.SmallImage = ((System.Drawing.Image)(resources.GetObject("acm.SmallImage")));
        this.ribbonButton172.Tag = StringLookup.nk(717631193);
        this.ribbonButton172.Text = "Průchody - pracoviště";
        this.ribbonButton172.Click += new System.EventHandler((sender, e) =>
        {
            alderel.frmTrObro4 form = new alderel.frmTrObro4();
            form.id_Typ = 13;
            form.Tag = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)13);
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)13);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton173
        // 
        this.ribbonButton173.Image = BackgroundImages.ha();
        this.ribbonButton173.SmallImage = ((System.Drawing.Image)(resources.GetObject("acn.SmallImage")));
        this.ribbonButton173.Tag = StringLookup.nk(717631358);
        this.ribbonButton173.Text = "Natavení připojení DB";
        this.ribbonButton173.Click += new System.EventHandler(this.OnTrObro4Click);
        // 
        // ribbonButton174
        // 
        this.ribbonButton174.Image = BackgroundImages.gy();
        this.ribbonButton174.SmallImage = ((System.Drawing.Image)(resources.GetObject("aco.SmallImage")));
        this.ribbonButton174.Tag = StringLookup.nk(717631389);
        this.ribbonButton174.Text = "Samostatné průchody";
        this.ribbonButton174.Click += new System.EventHandler((sender, e) =>
        {
            alderel.frmTrObro4 form = new alderel.frmTrObro4();
            form.id_Typ = 40;
            form.Tag = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)40);
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)40);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton179
        // 
        this.ribbonButton179.Image = BackgroundImages.ho();
        this.ribbonButton179.SmallImage = ((System.Drawing.Image)(resources.GetObject("act.SmallImage")));
        this.ribbonButton179.Text = "Téměř žádná řada mm";
        this.ribbonButton179.Tag = "U";
        this.ribbonButton179.Click += new System.EventHandler(this.OnProcessingClick);
        // 
        // ribbonButton183
        // 
        this.ribbonButton183.Image = BackgroundImages.je();
        this.ribbonButton183.SmallImage = ((System.Drawing.Image)(resources.GetObject("acy.SmallImage")));
        this.ribbonButton183.Tag = "U";
        this.ribbonButton183.Text = "Výsekaváky";
        this.ribbonButton183.Click += new System.EventHandler((sender, e) =>
        {
            Paleni.frmVysekavac form = new Paleni.frmVysekavac();
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)42);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton190
        // 
        this.ribbonButton190.Image = BackgroundImages.ic();
        this.ribbonButton190.SmallImage = ((System.Drawing.Image)(resources.GetObject("adi.SmallImage")));
        this.ribbonButton190.Tag = StringLookup.nk(717630596);
        this.ribbonButton190.Text = "Profily";
        this.ribbonButton190.Click += new System.EventHandler(this.OnOperatorsClick);
        // 
        // ribbonButton191
        // 
        this.ribbonButton191.Image = BackgroundImages.ij();
        this.ribbonButton191.SmallImage = ((System.Drawing.Image)(resources.GetObject("adj.SmallImage")));
        this.ribbonButton191.Tag = StringLookup.nk(717630754);
        this.ribbonButton191.Text = "Ostatní";
        this.ribbonButton191.Click += new System.EventHandler(this.OnPanelOperationClick);
        // 
        // ribbonButton192
        // 
        this.ribbonButton192.Image = BackgroundImages.hm();
        this.ribbonButton192.SmallImage = ((System.Drawing.Image)(resources.GetObject("adm.SmallImage")));
        this.ribbonButton192.Tag = StringLookup.nk(717630806);
        this.ribbonButton192.Text = "Dokumenty";
        this.ribbonButton192.Click += new System.EventHandler(this.OnClampPlatesClick);
        // 
        // ribbonButton205
        // 
        this.ribbonButton205.Image = BackgroundImages.jm();
        this.ribbonButton205.SmallImage = ((System.Drawing.Image)(resources.GetObject("aea.SmallImage")));
        this.ribbonButton205.Tag = StringLookup.nk(717630851);
        this.ribbonButton205.Text = "Zákružení plechu dle normy";
        this.ribbonButton205.Click += new System.EventHandler((sender, e) =>
        {
            alderel.frmZakruzeniPlechu form = new alderel.frmZakruzeniPlechu();
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)46);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton212
        // 
        this.ribbonButton212.Image = BackgroundImages.hs();
        this.ribbonButton212.SmallImage = ((System.Drawing.Image)(resources.GetObject("aei.SmallImage")));
        this.ribbonButton212.Tag = "U";
        this.ribbonButton212.Text = "Měřící protokol OŘ";
        this.ribbonButton212.Click += new System.EventHandler((sender, e) =>
        {
            Tolerance.frmMerProtokol form = new Tolerance.frmMerProtokol();
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)47);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton82
        // 
        this.ribbonButton82.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton83,
        this.ribbonButton84});
        this.ribbonButton82.Image = ((System.Drawing.Image)(resources.GetObject("xv.Image")));
        this.ribbonButton82.SmallImage = ((System.Drawing.Image)(resources.GetObject("xv.SmallImage")));
        this.ribbonButton82.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton82.Text = "Kalkulace";
        // 
        // ribbonButton83
        // 
        this.ribbonButton83.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton83.Image = ((System.Drawing.Image)(resources.GetObject("xw.Image")));
        this.ribbonButton83.SmallImage = ((System.Drawing.Image)(resources.GetObject("xw.SmallImage")));
        this.ribbonButton83.Text = "Ohýbací nožové lišty";
        this.ribbonButton83.Click += new System.EventHandler(this.OpenCalculationPerformanceEdit);
        // 
        // ribbonButton84
        // 
        this.ribbonButton84.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton84.Image = ((System.Drawing.Image)(resources.GetObject("xx.Image")));
        this.ribbonButton84.SmallImage = ((System.Drawing.Image)(resources.GetObject("xx.SmallImage")));
        this.ribbonButton84.Text = "Přepočtové";
        this.ribbonButton84.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)65536, () => new TpvEdit.frmKalkulaceKoef()));
        // 
        // ribbonButton29
        // 
        this.ribbonButton29.Image = ((System.Drawing.Image)(resources.GetObject("vk.Image")));
        this.ribbonButton29.SmallImage = ((System.Drawing.Image)(resources.GetObject("vk.SmallImage")));
        this.ribbonButton29.Text = "Oceli";
        this.ribbonButton29.Click += new System.EventHandler(this.OpenDensityEdit);
        // 
        // ribbonButton49
        // 
        this.ribbonButton49.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton96,
        this.ribbonButton50,
        this.ribbonButton51,
        this.ribbonButton52});
        this.ribbonButton49.Image = ((System.Drawing.Image)(resources.GetObject("wk.Image")));
        this.ribbonButton49.SmallImage = ((System.Drawing.Image)(resources.GetObject("wk.SmallImage")));
        this.ribbonButton49.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton49.Text = "Spojovací materiál";
        // 
        // ribbonButton96
        // 
        this.ribbonButton96.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton96.Image = ((System.Drawing.Image)(resources.GetObject("yv.Image")));
        this.ribbonButton96.SmallImage = ((System.Drawing.Image)(resources.GetObject("yv.SmallImage")));
        this.ribbonButton96.Text = "Pálení";
        this.ribbonButton96.Click += new System.EventHandler(this.OpenTbcFiringEdit);
        // 
        // ribbonButton50
        // 
        this.ribbonButton50.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton50.Image = ((System.Drawing.Image)(resources.GetObject("wl.Image")));
        this.ribbonButton50.SmallImage = ((System.Drawing.Image)(resources.GetObject("wl.SmallImage")));
        this.ribbonButton50.Text = "Trubky plamenem";
        this.ribbonButton50.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2, () => new TpvEdit.frmNormativyPaleni()));
        // 
        // ribbonButton51
        // 
        this.ribbonButton51.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton51.Image = ((System.Drawing.Image)(resources.GetObject("wm.Image")));
        this.ribbonButton51.SmallImage = ((System.Drawing.Image)(resources.GetObject("wm.SmallImage")));
        this.ribbonButton51.Text = "Prorezávání";
        this.ribbonButton51.Click += new System.EventHandler(this.OpenHourRatesEdit);
        // 
        // ribbonButton52
        // 
        this.ribbonButton52.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton52.Image = ((System.Drawing.Image)(resources.GetObject("wn.Image")));
        this.ribbonButton52.SmallImage = ((System.Drawing.Image)(resources.GetObject("wn.SmallImage")));
        this.ribbonButton52.Text = "Tryskání";
        this.ribbonButton52.Click += new System.EventHandler(this.OpenPropalNormsEdit);
        // 
        // ribbonButton59
        // 
        this.ribbonButton59.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton60,
        this.ribbonButton61,
        this.ribbonButton62,
        this.ribbonButton63,
        this.ribbonButton64,
        this.ribbonButton65,
        this.ribbonButton66});
        this.ribbonButton59.Image = ((System.Drawing.Image)(resources.GetObject("ww.Image")));
        this.ribbonButton59.SmallImage = ((System.Drawing.Image)(resources.GetObject("ww.SmallImage")));
        this.ribbonButton59.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton59.Text = "Svařování";
        // 
        // ribbonButton60
        // 
        this.ribbonButton60.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton60.Image = ((System.Drawing.Image)(resources.GetObject("wx.Image")));
        this.ribbonButton60.SmallImage = ((System.Drawing.Image)(resources.GetObject("wx.SmallImage")));
        this.ribbonButton60.Text = "Svařovací zdroje";
        this.ribbonButton60.Click += new System.EventHandler(this.OpenBrowsingNormsEdit);
        // 
        // ribbonButton61
        // 
        this.ribbonButton61.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton61.Image = ((System.Drawing.Image)(resources.GetObject("wy.Image")));
        this.ribbonButton61.SmallImage = ((System.Drawing.Image)(resources.GetObject("wy.SmallImage")));
        this.ribbonButton61.Text = "Řezání";
        this.ribbonButton61.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2, () => new TpvEdit.frmNormativyRezani()));
        // 
        // ribbonButton62
        // 
        this.ribbonButton62.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton62.Image = ((System.Drawing.Image)(resources.GetObject("wz.Image")));
        this.ribbonButton62.SmallImage = ((System.Drawing.Image)(resources.GetObject("wz.SmallImage")));
        this.ribbonButton62.Text = "Prořez svar";
        this.ribbonButton62.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2, () => new TpvEdit.frmNormativyProrez()));
        // 
        // ribbonButton63
        // 
        this.ribbonButton63.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton63.Image = ((System.Drawing.Image)(resources.GetObject("xa.Image")));
        this.ribbonButton63.SmallImage = ((System.Drawing.Image)(resources.GetObject("xa.SmallImage")));
        this.ribbonButton63.Text = "Tryskání";
        this.ribbonButton63.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2, () => new TpvEdit.frmNormativyTryskani()));
        // 
        // ribbonButton64
        // 
        this.ribbonButton64.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton64.Image = ((System.Drawing.Image)(resources.GetObject("xb.Image")));
        this.ribbonButton64.SmallImage = ((System.Drawing.Image)(resources.GetObject("xb.SmallImage")));
        this.ribbonButton64.Text = "Pila";
        this.ribbonButton64.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2, () => new TpvEdit.frmNormativyPila()));
        // 
        // ribbonButton65
        // 
        this.ribbonButton65.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton65.Image = ((System.Drawing.Image)(resources.GetObject("xc.Image")));
        this.ribbonButton65.SmallImage = ((System.Drawing.Image)(resources.GetObject("xc.SmallImage")));
        this.ribbonButton65.Text = "Profily";
        this.ribbonButton65.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2, () => new TpvEdit.frmProfily()));
        // 
        // ribbonButton66
        // 
        this.ribbonButton66.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton66.Image = ((System.Drawing.Image)(resources.GetObject("xd.Image")));
        this.ribbonButton66.SmallImage = ((System.Drawing.Image)(resources.GetObject("xd.SmallImage")));
        this.ribbonButton66.Text = "Trubky";
        this.ribbonButton66.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2, () => new TpvEdit.frmTrubkyKoefRezani()));
        // 
        // ribbonButton54
        // 
        this.ribbonButton54.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton55,
        this.ribbonButton56,
        this.ribbonButton153,
        this.ribbonButton154,
        this.ribbonButton155,
        this.ribbonButton157,
        this.ribbonButton158});
        this.ribbonButton54.Image = ((System.Drawing.Image)(resources.GetObject("wp.Image")));
        this.ribbonButton54.SmallImage = ((System.Drawing.Image)(resources.GetObject("wp.SmallImage")));
        this.ribbonButton54.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton54.Text = "Metalurgické materiály";
        // 
        // ribbonButton55
        // 
        this.ribbonButton55.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton55.Image = ((System.Drawing.Image)(resources.GetObject("wq.Image")));
        this.ribbonButton55.SmallImage = ((System.Drawing.Image)(resources.GetObject("wq.SmallImage")));
        this.ribbonButton55.Text = "Rovnání plamenem";
        this.ribbonButton55.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)16384, () => new TpvEdit.frmNormativyStehovani()));
        // 
        // ribbonButton56
        // 
        this.ribbonButton56.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton56.Image = ((System.Drawing.Image)(resources.GetObject("wr.Image")));
        this.ribbonButton56.SmallImage = ((System.Drawing.Image)(resources.GetObject("wr.SmallImage")));
        this.ribbonButton56.Text = "Pila plamenem";
        this.ribbonButton56.Click += new System.EventHandler(this.OpenTbTransferEdit);
        // 
        // ribbonButton153
        // 
        this.ribbonButton153.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton153.Image = ((System.Drawing.Image)(resources.GetObject("abn.Image")));
        this.ribbonButton153.SmallImage = ((System.Drawing.Image)(resources.GetObject("abn.SmallImage")));
        this.ribbonButton153.Text = "Manipulace";
        this.ribbonButton153.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)16384, () => new TpvEdit.frmTrObroUpinani4(6)));
        // 
        // ribbonButton154
        // 
        this.ribbonButton154.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton154.Image = ((System.Drawing.Image)(resources.GetObject("abo.Image")));
        this.ribbonButton154.SmallImage = ((System.Drawing.Image)(resources.GetObject("abo.SmallImage")));
        this.ribbonButton154.Text = "Transport profilu";
        this.ribbonButton154.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)16384, () => new TpvEdit.Stehovani.frmNormativyStehovani2()));
        // 
        // ribbonButton155
        // 
        this.ribbonButton155.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton155.Image = ((System.Drawing.Image)(resources.GetObject("abp.Image")));
        this.ribbonButton155.SmallImage = ((System.Drawing.Image)(resources.GetObject("abp.SmallImage")));
        this.ribbonButton155.Text = "Manipulace materiálem";
        this.ribbonButton155.Click += new System.EventHandler(this.OpenTransferSecondaryEdit);
        // 
        // ribbonButton157
        // 
        this.ribbonButton157.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton157.Image = ((System.Drawing.Image)(resources.GetObject("abr.Image")));
        this.ribbonButton157.SmallImage = ((System.Drawing.Image)(resources.GetObject("abr.SmallImage")));
        this.ribbonButton157.Text = "Manipulace polotovarem";
        this.ribbonButton157.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)16384, () => new TpvEdit.frmNormativyStehovani(1)));
        // 
        // ribbonButton158
        // 
        this.ribbonButton158.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton158.Image = ((System.Drawing.Image)(resources.GetObject("abs.Image")));
        this.ribbonButton158.SmallImage = ((System.Drawing.Image)(resources.GetObject("abs.SmallImage")));
        this.ribbonButton158.Text = "Manipulace dílem";
        this.ribbonButton158.Visible = false;
        this.ribbonButton158.Click += new System.EventHandler(this.OpenSecondTransferEdit);
        // 
        // ribbonButton34
        // 
        this.ribbonButton34.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton120,
        this.ribbonButton35,
        this.ribbonButton36,
        this.ribbonButton146,
        this.ribbonButton147,
        this.ribbonButton164});
        this.ribbonButton34.Image = ((System.Drawing.Image)(resources.GetObject("vt.Image")));
        this.ribbonButton34.SmallImage = ((System.Drawing.Image)(resources.GetObject("vt.SmallImage")));
        this.ribbonButton34.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton34.Text = "Trubky a profily";
        // 
        // ribbonButton120
        // 
        this.ribbonButton120.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton120.Image = ((System.Drawing.Image)(resources.GetObject("aae.Image")));
        this.ribbonButton120.SmallImage = ((System.Drawing.Image)(resources.GetObject("aae.SmallImage")));
        this.ribbonButton120.Text = "Donory + semifinish";
        this.ribbonButton120.Click += new System.EventHandler(this.OpenWeldingTbEdit);
        // 
        // ribbonButton35
        // 
        this.ribbonButton35.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton35.Image = ((System.Drawing.Image)(resources.GetObject("vu.Image")));
        this.ribbonButton35.SmallImage = ((System.Drawing.Image)(resources.GetObject("vu.SmallImage")));
        this.ribbonButton35.Text = "Vstupní kalibrování";
        this.ribbonButton35.Click += new System.EventHandler(this.OpenWeldingNormsEdit);
        // 
        // ribbonButton36
        // 
        this.ribbonButton36.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton36.Image = ((System.Drawing.Image)(resources.GetObject("vv.Image")));
        this.ribbonButton36.SmallImage = ((System.Drawing.Image)(resources.GetObject("vv.SmallImage")));
        this.ribbonButton36.Text = "Přepočtové";
        this.ribbonButton36.Visible = false;
        this.ribbonButton36.Click += new System.EventHandler(this.OpenWeldingCoefficientsEdit);
        // 
        // ribbonButton146
        // 
        this.ribbonButton146.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton146.Image = ((System.Drawing.Image)(resources.GetObject("abg.Image")));
        this.ribbonButton146.SmallImage = ((System.Drawing.Image)(resources.GetObject("abg.SmallImage")));
        this.ribbonButton146.Text = "Prvky jeřábů";
        this.ribbonButton146.Click += new System.EventHandler(this.OpenWeldingWiresEdit);
        // 
        // ribbonButton147
        // 
        this.ribbonButton147.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton147.Image = ((System.Drawing.Image)(resources.GetObject("abh.Image")));
        this.ribbonButton147.SmallImage = ((System.Drawing.Image)(resources.GetObject("abh.SmallImage")));
        this.ribbonButton147.Text = "Řazení profilových doniček";
        this.ribbonButton147.Click += new System.EventHandler(this.OpenWeldingPositionsEdit);
        // 
        // ribbonButton164
        // 
        this.ribbonButton164.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton164.Image = ((System.Drawing.Image)(resources.GetObject("acc.Image")));
        this.ribbonButton164.SmallImage = ((System.Drawing.Image)(resources.GetObject("acc.SmallImage")));
        this.ribbonButton164.Text = "Drobné trubky";
        this.ribbonButton164.Click += new System.EventHandler(this.OpenWeldingBrowseEdit);
        // 
        // ribbonButton139
        // 
        this.ribbonButton139.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton140,
        this.ribbonButton141,
        this.ribbonButton142,
        this.ribbonButton143,
        this.ribbonButton145});
        this.ribbonButton139.Image = BackgroundImages.ia();
        this.ribbonButton139.SmallImage = ((System.Drawing.Image)(resources.GetObject("aaz.SmallImage")));
        this.ribbonButton139.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton139.Text = "Určení H";
        // 
        // ribbonButton140
        // 
        this.ribbonButton140.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton140.Image = ((System.Drawing.Image)(resources.GetObject("aba.Image")));
        this.ribbonButton140.SmallImage = ((System.Drawing.Image)(resources.GetObject("aba.SmallImage")));
        this.ribbonButton140.Text = "Lišty koeficienty";
        this.ribbonButton140.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)262144, () => new TpvEdit.frmLisy_Koeficienty()));
        // 
        // ribbonButton141
        // 
        this.ribbonButton141.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton141.Image = ((System.Drawing.Image)(resources.GetObject("abb.Image")));
        this.ribbonButton141.SmallImage = ((System.Drawing.Image)(resources.GetObject("abb.SmallImage")));
        this.ribbonButton141.Text = "Manipulace";
        this.ribbonButton141.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)262144, () => new TpvEdit.frmLisy_Manipulace()));
        // 
        // ribbonButton142
        // 
        this.ribbonButton142.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton142.Image = ((System.Drawing.Image)(resources.GetObject("abc.Image")));
        this.ribbonButton142.SmallImage = ((System.Drawing.Image)(resources.GetObject("abc.SmallImage")));
        this.ribbonButton142.Text = "Ohyby elementární v délce lišty";
        this.ribbonButton142.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)262144, () => new TpvEdit.frmLisy_Ohyby()));
        // 
        // ribbonButton143
        // 
        this.ribbonButton143.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton143.Image = ((System.Drawing.Image)(resources.GetObject("abd.Image")));
        this.ribbonButton143.SmallImage = ((System.Drawing.Image)(resources.GetObject("abd.SmallImage")));
        this.ribbonButton143.Text = "Zdvih v mm";
        this.ribbonButton143.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)262144, () => new TpvEdit.frmLisy_Zdvih()));
        // 
        // ribbonButton145
        // 
        this.ribbonButton145.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton145.Image = ((System.Drawing.Image)(resources.GetObject("abf.Image")));
        this.ribbonButton145.SmallImage = ((System.Drawing.Image)(resources.GetObject("abf.SmallImage")));
        this.ribbonButton145.Text = "Lišty rychlosti";
        this.ribbonButton145.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)262144, () => new TpvEdit.frmLisy_Rychlost()));
        // 
        // ribbonButton197
        // 
        this.ribbonButton197.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton198,
        this.ribbonButton203,
        this.ribbonButton204,
        this.ribbonButton215});
        this.ribbonButton197.Image = BackgroundImages.ic();
        this.ribbonButton197.SmallImage = ((System.Drawing.Image)(resources.GetObject("ads.SmallImage")));
        this.ribbonButton197.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton197.Text = "Ohýbačky";
        // 
        // ribbonButton198
        // 
        this.ribbonButton198.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton198.Image = ((System.Drawing.Image)(resources.GetObject("adt.Image")));
        this.ribbonButton198.SmallImage = ((System.Drawing.Image)(resources.GetObject("adt.SmallImage")));
        this.ribbonButton198.Text = "Lišty koeficienty";
        this.ribbonButton198.Click += new System.EventHandler(this.OpenBendingCoefficientsEdit);
        // 
        // ribbonButton203
        // 
        this.ribbonButton203.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton203.Image = ((System.Drawing.Image)(resources.GetObject("ady.Image")));
        this.ribbonButton203.SmallImage = ((System.Drawing.Image)(resources.GetObject("ady.SmallImage")));
        this.ribbonButton203.Text = "Ohybačky délka / hloubka ohybu";
        this.ribbonButton203.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)262144, () => new TpvEdit.frmOhybacky_CasDelka()));
        // 
        // ribbonButton204
        // 
        this.ribbonButton204.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton204.Image = ((System.Drawing.Image)(resources.GetObject("adz.Image")));
        this.ribbonButton204.SmallImage = ((System.Drawing.Image)(resources.GetObject("adz.SmallImage")));
        this.ribbonButton204.Text = "Ohýbačky čas / váha";
        this.ribbonButton204.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)262144, () => new TpvEdit.frmOhybacky_CasVaha()));
        // 
        // ribbonButton199
        // 
        this.ribbonButton199.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton200,
        this.ribbonButton201,
        this.ribbonButton202});
        this.ribbonButton199.Image = BackgroundImages.ij();
        this.ribbonButton199.SmallImage = ((System.Drawing.Image)(resources.GetObject("adu.SmallImage")));
        this.ribbonButton199.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton199.Text = "Ostatní";
        // 
        // ribbonButton200
        // 
        this.ribbonButton200.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton200.Image = ((System.Drawing.Image)(resources.GetObject("adv.Image")));
        this.ribbonButton200.SmallImage = ((System.Drawing.Image)(resources.GetObject("adv.SmallImage")));
        this.ribbonButton200.Text = "Lišty koeficienty";
        this.ribbonButton200.Click += new System.EventHandler(this.OpenPanelBendingCoefficientsEdit);
        // 
        // ribbonButton201
        // 
        this.ribbonButton201.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton201.Image = ((System.Drawing.Image)(resources.GetObject("adw.Image")));
        this.ribbonButton201.SmallImage = ((System.Drawing.Image)(resources.GetObject("adw.SmallImage")));
        this.ribbonButton201.Text = "Ohybačky délka / hloubka ohybu";
        this.ribbonButton201.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)262144, () => new TpvEdit.frmPanelOhyb_CasDelka()));
        // 
        // ribbonButton202
        // 
        this.ribbonButton202.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton202.Image = ((System.Drawing.Image)(resources.GetObject("adx.Image")));
        this.ribbonButton202.SmallImage = ((System.Drawing.Image)(resources.GetObject("adx.SmallImage")));
        this.ribbonButton202.Text = "Ohýbačky čas / váha";
        this.ribbonButton202.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)262144, () => new TpvEdit.frmPanelOhyb_CasVaha()));
        // 
        // ribbonButton122
        // 
        this.ribbonButton122.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton125,
        this.ribbonButton123,
        this.ribbonButton124,
        this.ribbonButton126});
        this.ribbonButton122.Image = BackgroundImages.ig();
        this.ribbonButton122.SmallImage = ((System.Drawing.Image)(resources.GetObject("aag.SmallImage")));
        this.ribbonButton122.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton122.Text = "Posunové ohýbací lišty";
        // 
        // ribbonButton125
        // 
        this.ribbonButton125.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton125.Image = ((System.Drawing.Image)(resources.GetObject("aaj.Image")));
        this.ribbonButton125.SmallImage = ((System.Drawing.Image)(resources.GetObject("aaj.SmallImage")));
        this.ribbonButton125.Text = "Lišty koeficienty";
        this.ribbonButton125.Click += new System.EventHandler(this.OpenOtCoefficientsEdit);
        // 
        // ribbonButton123
        // 
        this.ribbonButton123.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton123.Image = ((System.Drawing.Image)(resources.GetObject("aah.Image")));
        this.ribbonButton123.SmallImage = ((System.Drawing.Image)(resources.GetObject("aah.SmallImage")));
        this.ribbonButton123.Text = "Manipulace";
        this.ribbonButton123.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)1048576, () => new TpvEdit.frmOT_Manipulace()));
        // 
        // ribbonButton124
        // 
        this.ribbonButton124.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton124.Image = ((System.Drawing.Image)(resources.GetObject("aai.Image")));
        this.ribbonButton124.SmallImage = ((System.Drawing.Image)(resources.GetObject("aai.SmallImage")));
        this.ribbonButton124.Text = "ER lisování v délce lišty";
        this.ribbonButton124.Click += new System.EventHandler(this.OpenOtTransferEdit);
        // 
        // ribbonButton126
        // 
        this.ribbonButton126.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton126.Image = ((System.Drawing.Image)(resources.GetObject("aak.Image")));
        this.ribbonButton126.SmallImage = ((System.Drawing.Image)(resources.GetObject("aak.SmallImage")));
        this.ribbonButton126.Text = "Rovnání";
        this.ribbonButton126.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)1048576, () => new TpvEdit.frmOT_Rovnani()));
        // 
        // ribbonButton184
        // 
        this.ribbonButton184.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton185,
        this.ribbonButton186,
        this.ribbonButton187,
        this.ribbonButton188});
        this.ribbonButton184.Image = BackgroundImages.je();
        this.ribbonButton184.SmallImage = ((System.Drawing.Image)(resources.GetObject("ada.SmallImage")));
        this.ribbonButton184.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton184.Text = "Výsekaváky";
        // 
        // ribbonButton185
        // 
        this.ribbonButton185.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton185.Image = ((System.Drawing.Image)(resources.GetObject("adb.Image")));
        this.ribbonButton185.SmallImage = ((System.Drawing.Image)(resources.GetObject("adb.SmallImage")));
        this.ribbonButton185.Text = "Lišty koeficienty";
        this.ribbonButton185.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2048, () => new TpvEdit.frmVysekavacky(42)));
        // 
        // ribbonButton186
        // 
        this.ribbonButton186.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton186.Image = ((System.Drawing.Image)(resources.GetObject("adc.Image")));
        this.ribbonButton186.SmallImage = ((System.Drawing.Image)(resources.GetObject("adc.SmallImage")));
        this.ribbonButton186.Text = "Manipulace s polotovarem";
        this.ribbonButton186.Click += new System.EventHandler(this.OpenPunchToolsEdit);
        // 
        // ribbonButton187
        // 
        this.ribbonButton187.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton187.Image = ((System.Drawing.Image)(resources.GetObject("ade.Image")));
        this.ribbonButton187.SmallImage = ((System.Drawing.Image)(resources.GetObject("ade.SmallImage")));
        this.ribbonButton187.Text = "Hodnoty vstupní";
        this.ribbonButton187.Click += new System.EventHandler(this.OpenPunchToolsSecondEdit);
        // 
        // ribbonButton188
        // 
        this.ribbonButton188.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton188.Image = ((System.Drawing.Image)(resources.GetObject("adf.Image")));
        this.ribbonButton188.SmallImage = ((System.Drawing.Image)(resources.GetObject("adf.SmallImage")));
        this.ribbonButton188.Text = "Hodnoty koeficientu ustavení";
        this.ribbonButton188.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2048, () => new TpvEdit.frmVysekavac_Ustaveni()));
        // 
        // ribbonButton193
        // 
        this.ribbonButton193.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton194,
        this.ribbonButton195,
        this.ribbonButton196,
        this.ribbonButton206});
        this.ribbonButton193.Image = BackgroundImages.hm();
        this.ribbonButton193.SmallImage = ((System.Drawing.Image)(resources.GetObject("ado.SmallImage")));
        this.ribbonButton193.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton193.Text = "Ostatní";
        // 
        // ribbonButton194
        // 
        this.ribbonButton194.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton194.Image = ((System.Drawing.Image)(resources.GetObject("adp.Image")));
        this.ribbonButton194.SmallImage = ((System.Drawing.Image)(resources.GetObject("adp.SmallImage")));
        this.ribbonButton194.Text = "Obrobit čas";
        this.ribbonButton194.Click += new System.EventHandler(this.OpenClampPartCategoriesEdit);
        // 
        // ribbonButton195
        // 
        this.ribbonButton195.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton195.Image = ((System.Drawing.Image)(resources.GetObject("adq.Image")));
        this.ribbonButton195.SmallImage = ((System.Drawing.Image)(resources.GetObject("adq.SmallImage")));
        this.ribbonButton195.Text = "Porovnání obrábění materiálů";
        this.ribbonButton195.Click += new System.EventHandler(this.OpenClampPartCoefficientsEdit);
        // 
        // ribbonButton196
        // 
        this.ribbonButton196.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton196.Image = ((System.Drawing.Image)(resources.GetObject("adr.Image")));
        this.ribbonButton196.SmallImage = ((System.Drawing.Image)(resources.GetObject("adr.SmallImage")));
        this.ribbonButton196.Text = "Lednice";
        this.ribbonButton196.Click += new System.EventHandler(this.OpenClampPartMaterialEdit);
        // 
        // ribbonButton206
        // 
        this.ribbonButton206.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton206.Image = ((System.Drawing.Image)(resources.GetObject("aeb.Image")));
        this.ribbonButton206.SmallImage = ((System.Drawing.Image)(resources.GetObject("aeb.SmallImage")));
        this.ribbonButton206.Text = "Klempířské díly délka";
        this.ribbonButton206.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)262144, () => new TpvEdit.frmKlempDilyDelka()));
        // 
        // ribbonButton30
        // 
        this.ribbonButton30.Image = ((System.Drawing.Image)(resources.GetObject("vm.Image")));
        this.ribbonButton30.SmallImage = ((System.Drawing.Image)(resources.GetObject("vm.SmallImage")));
        this.ribbonButton30.Text = "Obrobitelnost";
        this.ribbonButton30.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2, () => new TpvEdit.frmNormativyObrobitelnost()));
        // 
        // ribbonButton38
        // 
        this.ribbonButton38.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton40,
        this.ribbonButton39,
        this.ribbonButton41,
        this.ribbonButton44,
        this.ribbonButton58,
        this.ribbonButton73,
        this.ribbonButton148,
        this.ribbonButton166});
        this.ribbonButton38.Image = ((System.Drawing.Image)(resources.GetObject("vx.Image")));
        this.ribbonButton38.SmallImage = ((System.Drawing.Image)(resources.GetObject("vx.SmallImage")));
        this.ribbonButton38.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton38.Text = "Trhací strojů";
        // 
        // ribbonButton40
        // 
        this.ribbonButton40.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton40.Image = ((System.Drawing.Image)(resources.GetObject("vz.Image")));
        this.ribbonButton40.SmallImage = ((System.Drawing.Image)(resources.GetObject("vz.SmallImage")));
        this.ribbonButton40.Text = "Lišty koeficienty";
        this.ribbonButton40.Click += new System.EventHandler(this.OpenTurnCoefficientsLevel1);
        // 
        // ribbonButton39
        // 
        this.ribbonButton39.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton39.Image = ((System.Drawing.Image)(resources.GetObject("vy.Image")));
        this.ribbonButton39.SmallImage = ((System.Drawing.Image)(resources.GetObject("vy.SmallImage")));
        this.ribbonButton39.Text = "Soustružení";
        this.ribbonButton39.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)256, () => new TpvEdit.frmSoustruzeniEdit(1)));
        // 
        // ribbonButton41
        // 
        this.ribbonButton41.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton41.Image = ((System.Drawing.Image)(resources.GetObject("wa.Image")));
        this.ribbonButton41.SmallImage = ((System.Drawing.Image)(resources.GetObject("wa.SmallImage")));
        this.ribbonButton41.Text = "Přípravy soustruhu";
        this.ribbonButton41.Click += new System.EventHandler(this.OpenTurnClampingLevel1);
        // 
        // ribbonButton44
        // 
        this.ribbonButton44.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton44.Image = ((System.Drawing.Image)(resources.GetObject("we.Image")));
        this.ribbonButton44.SmallImage = ((System.Drawing.Image)(resources.GetObject("we.SmallImage")));
        this.ribbonButton44.Text = "Protahování soustruhu";
        this.ribbonButton44.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)256, () => new TpvEdit.frmSoustrTa11(1)));
        // 
        // ribbonButton58
        // 
        this.ribbonButton58.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton58.Image = ((System.Drawing.Image)(resources.GetObject("wu.Image")));
        this.ribbonButton58.SmallImage = ((System.Drawing.Image)(resources.GetObject("wu.SmallImage")));
        this.ribbonButton58.Text = "Disk";
        this.ribbonButton58.Visible = false;
        this.ribbonButton58.Click += new System.EventHandler(this.OpenLatheToolingLevel1);
        // 
        // ribbonButton73
        // 
        this.ribbonButton73.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton73.Image = ((System.Drawing.Image)(resources.GetObject("xl.Image")));
        this.ribbonButton73.SmallImage = ((System.Drawing.Image)(resources.GetObject("xl.SmallImage")));
        this.ribbonButton73.Text = "Vrtání";
        this.ribbonButton73.Click += new System.EventHandler(this.OpenDrillsLevel1);
        // 
        // ribbonButton148
        // 
        this.ribbonButton148.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton148.Image = ((System.Drawing.Image)(resources.GetObject("abi.Image")));
        this.ribbonButton148.SmallImage = ((System.Drawing.Image)(resources.GetObject("abi.SmallImage")));
        this.ribbonButton148.Text = "Vrtání obsluha stroje";
        this.ribbonButton148.Click += new System.EventHandler(this.OpenDrillDeburringLevel1);
        // 
        // ribbonButton166
        // 
        this.ribbonButton166.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton166.Image = ((System.Drawing.Image)(resources.GetObject("acg.Image")));
        this.ribbonButton166.SmallImage = ((System.Drawing.Image)(resources.GetObject("acg.SmallImage")));
        this.ribbonButton166.Text = "Závitky";
        this.ribbonButton166.Click += new System.EventHandler(this.OpenThreadingToolsLevel1);
        // 
        // ribbonButton46
        // 
        this.ribbonButton46.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton47,
        this.ribbonButton48,
        this.ribbonButton53,
        this.ribbonButton74,
        this.ribbonButton167});
        this.ribbonButton46.Image = ((System.Drawing.Image)(resources.GetObject("wg.Image")));
        this.ribbonButton46.SmallImage = ((System.Drawing.Image)(resources.GetObject("wg.SmallImage")));
        this.ribbonButton46.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton46.Text = "Lisy PB";
        // 
        // ribbonButton47
        // 
        this.ribbonButton47.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton47.Image = ((System.Drawing.Image)(resources.GetObject("wh.Image")));
        this.ribbonButton47.SmallImage = ((System.Drawing.Image)(resources.GetObject("wh.SmallImage")));
        this.ribbonButton47.Text = "Lišty koeficienty";
        this.ribbonButton47.Click += new System.EventHandler(this.OpenTurnCoefficientsLevel3);
        // 
        // ribbonButton48
        // 
        this.ribbonButton48.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton48.Image = ((System.Drawing.Image)(resources.GetObject("wi.Image")));
        this.ribbonButton48.SmallImage = ((System.Drawing.Image)(resources.GetObject("wi.SmallImage")));
        this.ribbonButton48.Text = "Seznam parametrů";
        this.ribbonButton48.Click += new System.EventHandler(this.OpenTurnClampingLevel3);
        // 
        // ribbonButton53
        // 
        this.ribbonButton53.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton53.Image = ((System.Drawing.Image)(resources.GetObject("wo.Image")));
        this.ribbonButton53.SmallImage = ((System.Drawing.Image)(resources.GetObject("wo.SmallImage")));
        this.ribbonButton53.Text = "Úhel čela nástroje";
        this.ribbonButton53.Click += new System.EventHandler(this.OpenDrillDeburringLevel3);
        // 
        // ribbonButton74
        // 
        this.ribbonButton74.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton74.Image = ((System.Drawing.Image)(resources.GetObject("xm.Image")));
        this.ribbonButton74.SmallImage = ((System.Drawing.Image)(resources.GetObject("xm.SmallImage")));
        this.ribbonButton74.Text = "Vrtání";
        this.ribbonButton74.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)512, () => new TpvEdit.frmVrtaky(3)));
        // 
        // ribbonButton167
        // 
        this.ribbonButton167.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton167.Image = ((System.Drawing.Image)(resources.GetObject("ach.Image")));
        this.ribbonButton167.SmallImage = ((System.Drawing.Image)(resources.GetObject("ach.SmallImage")));
        this.ribbonButton167.Text = "Závitky";
        this.ribbonButton167.Click += new System.EventHandler(this.OpenThreadingToolsLevel3);
        // 
        // ribbonButton68
        // 
        this.ribbonButton68.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton70,
        this.ribbonButton69,
        this.ribbonButton91,
        this.ribbonButton101,
        this.ribbonButton137,
        this.ribbonButton138,
        this.ribbonButton149,
        this.ribbonButton168});
        this.ribbonButton68.Image = ((System.Drawing.Image)(resources.GetObject("xf.Image")));
        this.ribbonButton68.SmallImage = ((System.Drawing.Image)(resources.GetObject("xf.SmallImage")));
        this.ribbonButton68.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton68.Text = "Stroje TR";
        // 
        // ribbonButton70
        // 
        this.ribbonButton70.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton70.Image = ((System.Drawing.Image)(resources.GetObject("xh.Image")));
        this.ribbonButton70.SmallImage = ((System.Drawing.Image)(resources.GetObject("xh.SmallImage")));
        this.ribbonButton70.Text = "Lišty koeficienty";
        this.ribbonButton70.Click += new System.EventHandler(this.OpenTurnCoefficientsLevel4);
        // 
        // ribbonButton69
        // 
        this.ribbonButton69.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton69.Image = ((System.Drawing.Image)(resources.GetObject("xg.Image")));
        this.ribbonButton69.SmallImage = ((System.Drawing.Image)(resources.GetObject("xg.SmallImage")));
        this.ribbonButton69.Text = "Souřadnice";
        this.ribbonButton69.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)32768, () => new TpvEdit.frmFrezy()));
        // 
        // ribbonButton91
        // 
        this.ribbonButton91.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton91.Image = ((System.Drawing.Image)(resources.GetObject("yk.Image")));
        this.ribbonButton91.SmallImage = ((System.Drawing.Image)(resources.GetObject("yk.SmallImage")));
        this.ribbonButton91.Text = "Přípravy soustruhu";
        this.ribbonButton91.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)32768, () => new TpvEdit.frmTrObroUpinani4(4)));
        // 
        // ribbonButton101
        // 
        this.ribbonButton101.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton101.Image = ((System.Drawing.Image)(resources.GetObject("zd.Image")));
        this.ribbonButton101.SmallImage = ((System.Drawing.Image)(resources.GetObject("zd.SmallImage")));
        this.ribbonButton101.Text = "Vrtání";
        this.ribbonButton101.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)32768, () => new TpvEdit.frmVrtaky(4)));
        // 
        // ribbonButton137
        // 
        this.ribbonButton137.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton137.Image = ((System.Drawing.Image)(resources.GetObject("aav.Image")));
        this.ribbonButton137.SmallImage = ((System.Drawing.Image)(resources.GetObject("aav.SmallImage")));
        this.ribbonButton137.Text = "Soustružení";
        this.ribbonButton137.Click += new System.EventHandler(this.OpenTurningEditLevel4);
        // 
        // ribbonButton138
        // 
        this.ribbonButton138.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton138.Image = ((System.Drawing.Image)(resources.GetObject("aaw.Image")));
        this.ribbonButton138.SmallImage = ((System.Drawing.Image)(resources.GetObject("aaw.SmallImage")));
        this.ribbonButton138.Text = "Protahování frézy";
        this.ribbonButton138.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)32768, () => new TpvEdit.frmSoustrTa11(4)));
        // 
        // ribbonButton149
        // 
        this.ribbonButton149.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton149.Image = ((System.Drawing.Image)(resources.GetObject("abj.Image")));
        this.ribbonButton149.SmallImage = ((System.Drawing.Image)(resources.GetObject("abj.SmallImage")));
        this.ribbonButton149.Text = "Vrtání obsluha stroje";
        this.ribbonButton149.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)32768, () => new TpvEdit.frmVrtaniOdjehleni(4)));
        // 
        // ribbonButton168
        // 
        this.ribbonButton168.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton168.Image = ((System.Drawing.Image)(resources.GetObject("aci.Image")));
        this.ribbonButton168.SmallImage = ((System.Drawing.Image)(resources.GetObject("aci.SmallImage")));
        this.ribbonButton168.Text = "Závitky";
        this.ribbonButton168.Click += new System.EventHandler(this.OpenThreadingToolsLevel4);
        // 
        // ribbonButton75
        // 
        this.ribbonButton75.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton77,
        this.ribbonButton76,
        this.ribbonButton78,
        this.ribbonButton79,
        this.ribbonButton80,
        this.ribbonButton81,
        this.ribbonButton150,
        this.ribbonButton169});
        this.ribbonButton75.Image = ((System.Drawing.Image)(resources.GetObject("xn.Image")));
        this.ribbonButton75.SmallImage = ((System.Drawing.Image)(resources.GetObject("xn.SmallImage")));
        this.ribbonButton75.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton75.Text = "Lisy KB";
        // 
        // ribbonButton77
        // 
        this.ribbonButton77.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton77.Image = ((System.Drawing.Image)(resources.GetObject("xp.Image")));
        this.ribbonButton77.SmallImage = ((System.Drawing.Image)(resources.GetObject("xp.SmallImage")));
        this.ribbonButton77.Text = "Lišty koeficienty";
        this.ribbonButton77.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)131072, () => new TpvEdit.frmTrObroKoeficienty(2)));
        // 
        // ribbonButton76
        // 
        this.ribbonButton76.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton76.Image = ((System.Drawing.Image)(resources.GetObject("xo.Image")));
        this.ribbonButton76.SmallImage = ((System.Drawing.Image)(resources.GetObject("xo.SmallImage")));
        this.ribbonButton76.Text = "Soustružení";
        this.ribbonButton76.Click += new System.EventHandler(this.OpenTurningEditLevel2);
        // 
        // ribbonButton78
        // 
        this.ribbonButton78.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton78.Image = ((System.Drawing.Image)(resources.GetObject("xq.Image")));
        this.ribbonButton78.SmallImage = ((System.Drawing.Image)(resources.GetObject("xq.SmallImage")));
        this.ribbonButton78.Text = "Přípravy soustruhu";
        this.ribbonButton78.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)131072, () => new TpvEdit.frmTrObroUpinani4(2)));
        // 
        // ribbonButton79
        // 
        this.ribbonButton79.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton79.Image = ((System.Drawing.Image)(resources.GetObject("xr.Image")));
        this.ribbonButton79.SmallImage = ((System.Drawing.Image)(resources.GetObject("xr.SmallImage")));
        this.ribbonButton79.Text = "Protahování frézy";
        this.ribbonButton79.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)131072, () => new TpvEdit.frmSoustrTa11(2)));
        // 
        // ribbonButton80
        // 
        this.ribbonButton80.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton80.Image = ((System.Drawing.Image)(resources.GetObject("xs.Image")));
        this.ribbonButton80.SmallImage = ((System.Drawing.Image)(resources.GetObject("xs.SmallImage")));
        this.ribbonButton80.Text = "Disk";
        this.ribbonButton80.Visible = false;
        this.ribbonButton80.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)131072, () => new TpvEdit.frm_Vrtani_ObsluhaSoustruhu(2)));
        // 
        // ribbonButton81
        // 
        this.ribbonButton81.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton81.Image = ((System.Drawing.Image)(resources.GetObject("xt.Image")));
        this.ribbonButton81.SmallImage = ((System.Drawing.Image)(resources.GetObject("xt.SmallImage")));
        this.ribbonButton81.Text = "Vrtání";
        this.ribbonButton81.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)131072, () => new TpvEdit.frmVrtaky(2)));
        // 
        // ribbonButton150
        // 
        this.ribbonButton150.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton150.Image = ((System.Drawing.Image)(resources.GetObject("abk.Image")));
        this.ribbonButton150.SmallImage = ((System.Drawing.Image)(resources.GetObject("abk.SmallImage")));
        this.ribbonButton150.Text = "Vrtání obsluha stroje";
        this.ribbonButton150.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)131072, () => new TpvEdit.frmVrtaniOdjehleni(2)));
        // 
        // ribbonButton169
        // 
        this.ribbonButton169.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton169.Image = ((System.Drawing.Image)(resources.GetObject("acj.Image")));
        this.ribbonButton169.SmallImage = ((System.Drawing.Image)(resources.GetObject("acj.SmallImage")));
        this.ribbonButton169.Text = "Závitky";
        this.ribbonButton169.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)131072, () => new TpvEdit.frmZavitniky(2)));
        // 
        // ribbonButton112
        // 
        this.ribbonButton112.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton114,
        this.ribbonButton113,
        this.ribbonButton115,
        this.ribbonButton116,
        this.ribbonButton117,
        this.ribbonButton118,
        this.ribbonButton119,
        this.ribbonButton151,
        this.ribbonButton170});
        this.ribbonButton112.Image = BackgroundImages.hk();
        this.ribbonButton112.SmallImage = ((System.Drawing.Image)(resources.GetObject("zw.SmallImage")));
        this.ribbonButton112.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton112.Text = "Brousky";
        // 
        // ribbonButton114
        // 
        this.ribbonButton114.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton114.Image = ((System.Drawing.Image)(resources.GetObject("zy.Image")));
        this.ribbonButton114.SmallImage = ((System.Drawing.Image)(resources.GetObject("zy.SmallImage")));
        this.ribbonButton114.Text = "Lišty koeficienty";
        this.ribbonButton114.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)524288, () => new TpvEdit.frmTrObroKoeficienty(15)));
        // 
        // ribbonButton113
        // 
        this.ribbonButton113.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton113.Image = ((System.Drawing.Image)(resources.GetObject("zx.Image")));
        this.ribbonButton113.SmallImage = ((System.Drawing.Image)(resources.GetObject("zx.SmallImage")));
        this.ribbonButton113.Text = "Souřadnice";
        this.ribbonButton113.Click += new System.EventHandler(this.OpenMillingLevel15);
        // 
        // ribbonButton115
        // 
        this.ribbonButton115.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton115.Image = ((System.Drawing.Image)(resources.GetObject("zz.Image")));
        this.ribbonButton115.SmallImage = ((System.Drawing.Image)(resources.GetObject("zz.SmallImage")));
        this.ribbonButton115.Text = "Přípravy soustruhu";
        this.ribbonButton115.Click += new System.EventHandler(this.OpenTurnClampingLevel15);
        // 
        // ribbonButton116
        // 
        this.ribbonButton116.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton116.Image = ((System.Drawing.Image)(resources.GetObject("aaa.Image")));
        this.ribbonButton116.SmallImage = ((System.Drawing.Image)(resources.GetObject("aaa.SmallImage")));
        this.ribbonButton116.Text = "Vrtání";
        this.ribbonButton116.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)524288, () => new TpvEdit.frmVrtaky(15)));
        // 
        // ribbonButton117
        // 
        this.ribbonButton117.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton117.Image = ((System.Drawing.Image)(resources.GetObject("aab.Image")));
        this.ribbonButton117.SmallImage = ((System.Drawing.Image)(resources.GetObject("aab.SmallImage")));
        this.ribbonButton117.Text = "Soustružení";
        this.ribbonButton117.Click += new System.EventHandler(this.OpenTurningEditLevel15);
        // 
        // ribbonButton118
        // 
        this.ribbonButton118.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton118.Image = ((System.Drawing.Image)(resources.GetObject("aac.Image")));
        this.ribbonButton118.SmallImage = ((System.Drawing.Image)(resources.GetObject("aac.SmallImage")));
        this.ribbonButton118.Text = "Protahování frézy";
        this.ribbonButton118.Click += new System.EventHandler(this.OpenTurningTableLevel15);
        // 
        // ribbonButton119
        // 
        this.ribbonButton119.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton119.Image = ((System.Drawing.Image)(resources.GetObject("aad.Image")));
        this.ribbonButton119.SmallImage = ((System.Drawing.Image)(resources.GetObject("aad.SmallImage")));
        this.ribbonButton119.Text = "Disk";
        this.ribbonButton119.Visible = false;
        this.ribbonButton119.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)524288, () => new TpvEdit.frm_Vrtani_ObsluhaSoustruhu(15)));
        // 
        // ribbonButton151
        // 
        this.ribbonButton151.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton151.Image = ((System.Drawing.Image)(resources.GetObject("abl.Image")));
        this.ribbonButton151.SmallImage = ((System.Drawing.Image)(resources.GetObject("abl.SmallImage")));
        this.ribbonButton151.Text = "Vrtání obsluha stroje";
        this.ribbonButton151.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)524288, () => new TpvEdit.frmVrtaniOdjehleni(15)));
        // 
        // ribbonButton170
        // 
        this.ribbonButton170.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton170.Image = ((System.Drawing.Image)(resources.GetObject("ack.Image")));
        this.ribbonButton170.SmallImage = ((System.Drawing.Image)(resources.GetObject("ack.SmallImage")));
        this.ribbonButton170.Text = "Závitky";
        this.ribbonButton170.Click += new System.EventHandler(this.OpenThreadingToolsLevel15);
        // 
        // ribbonButton129
        // 
        this.ribbonButton129.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton131,
        this.ribbonButton130,
        this.ribbonButton132,
        this.ribbonButton133,
        this.ribbonButton134,
        this.ribbonButton135,
        this.ribbonButton136,
        this.ribbonButton152,
        this.ribbonButton171});
        this.ribbonButton129.Image = BackgroundImages.hw();
        this.ribbonButton129.SmallImage = ((System.Drawing.Image)(resources.GetObject("aan.SmallImage")));
        this.ribbonButton129.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton129.Text = "Brousky";
        // 
        // ribbonButton131
        // 
        this.ribbonButton131.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton131.Image = ((System.Drawing.Image)(resources.GetObject("aap.Image")));
        this.ribbonButton131.SmallImage = ((System.Drawing.Image)(resources.GetObject("aap.SmallImage")));
        this.ribbonButton131.Text = "Lišty koeficienty";
        this.ribbonButton131.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2097152, () => new TpvEdit.frmTrObroKoeficienty(17)));
        // 
        // ribbonButton130
        // 
        this.ribbonButton130.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton130.Image = ((System.Drawing.Image)(resources.GetObject("aao.Image")));
        this.ribbonButton130.SmallImage = ((System.Drawing.Image)(resources.GetObject("aao.SmallImage")));
        this.ribbonButton130.Text = "Souřadnice";
        this.ribbonButton130.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2097152, () => new TpvEdit.frmFrezy(17)));
        // 
        // ribbonButton132
        // 
        this.ribbonButton132.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton132.Image = ((System.Drawing.Image)(resources.GetObject("aaq.Image")));
        this.ribbonButton132.SmallImage = ((System.Drawing.Image)(resources.GetObject("aaq.SmallImage")));
        this.ribbonButton132.Text = "Přípravy soustruhu";
        this.ribbonButton132.Click += new System.EventHandler(this.OpenTurnClampingLevel17);
        // 
        // ribbonButton133
        // 
        this.ribbonButton133.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton133.Image = ((System.Drawing.Image)(resources.GetObject("aar.Image")));
        this.ribbonButton133.SmallImage = ((System.Drawing.Image)(resources.GetObject("aar.SmallImage")));
        this.ribbonButton133.Text = "Vrtání";
        this.ribbonButton133.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2097152, () => new TpvEdit.frmVrtaky(17)));
        // 
        // ribbonButton134
        // 
        this.ribbonButton134.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton134.Image = ((System.Drawing.Image)(resources.GetObject("aas.Image")));
        this.ribbonButton134.SmallImage = ((System.Drawing.Image)(resources.GetObject("aas.SmallImage")));
        this.ribbonButton134.Text = "Soustružení";
        this.ribbonButton134.Click += new System.EventHandler(this.OpenTurningEditLevel17);
        // 
        // ribbonButton135
        // 
        this.ribbonButton135.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton135.Image = ((System.Drawing.Image)(resources.GetObject("aat.Image")));
        this.ribbonButton135.SmallImage = ((System.Drawing.Image)(resources.GetObject("aat.SmallImage")));
        this.ribbonButton135.Text = "Protahování frézy";
        this.ribbonButton135.Click += new System.EventHandler(this.OpenTurningTableLevel17);
        // 
        // ribbonButton136
        // 
        this.ribbonButton136.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton136.Image = ((System.Drawing.Image)(resources.GetObject("aau.Image")));
        this.ribbonButton136.SmallImage = ((System.Drawing.Image)(resources.GetObject("aau.SmallImage")));
        this.ribbonButton136.Text = "Disk";
        this.ribbonButton136.Visible = false;
        // 
        // ribbonButton152
        // 
        this.ribbonButton152.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton152.Image = ((System.Drawing.Image)(resources.GetObject("abm.Image")));
        this.ribbonButton152.SmallImage = ((System.Drawing.Image)(resources.GetObject("abm.SmallImage")));
        this.ribbonButton152.Text = "Vrtání obsluha stroje";
        this.ribbonButton152.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)2097152, () => new TpvEdit.frmVrtaniOdjehleni(17)));
        // 
        // ribbonButton171
        // 
        this.ribbonButton171.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton171.Image = ((System.Drawing.Image)(resources.GetObject("acl.Image")));
        this.ribbonButton171.SmallImage = ((System.Drawing.Image)(resources.GetObject("acl.SmallImage")));
        this.ribbonButton171.Text = "Závitky";
        this.ribbonButton171.Click += new System.EventHandler(this.OpenThreadingToolsLevel17);
        // 
        // ribbonButton175
        // 
        this.ribbonButton175.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton176,
        this.ribbonButton177,
        this.ribbonButton178,
        this.ribbonSeparator19,
        this.ribbonButton180,
        this.ribbonButton181,
        this.ribbonButton182,
        this.ribbonSeparator21,
        this.ribbonButton207,
        this.ribbonButton208,
        this.ribbonButton209,
        this.ribbonSeparator22,
        this.ribbonButton214});
        this.ribbonButton175.Image = BackgroundImages.gz();
        this.ribbonButton175.SmallImage = ((System.Drawing.Image)(resources.GetObject("acp.SmallImage")));
        this.ribbonButton175.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton175.Text = "Brousky";
        // 
        // ribbonButton176
        // 
        this.ribbonButton176.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton176.Image = ((System.Drawing.Image)(resources.GetObject("acq.Image")));
        this.ribbonButton176.SmallImage = ((System.Drawing.Image)(resources.GetObject("acq.SmallImage")));
        this.ribbonButton176.Text = "Brousky";
        this.ribbonButton176.Click += new System.EventHandler(this.OpenGrindersLevel13);
        // 
        // ribbonButton177
        // 
        this.ribbonButton177.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton177.Image = ((System.Drawing.Image)(resources.GetObject("acr.Image")));
        this.ribbonButton177.SmallImage = ((System.Drawing.Image)(resources.GetObject("acr.SmallImage")));
        this.ribbonButton177.Text = "Brusky kotoučové přesné";
        this.ribbonButton177.Click += new System.EventHandler(this.OpenGrindersLevel39);
        // 
        // ribbonButton178
        // 
        this.ribbonButton178.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton178.Image = ((System.Drawing.Image)(resources.GetObject("acs.Image")));
        this.ribbonButton178.SmallImage = ((System.Drawing.Image)(resources.GetObject("acs.SmallImage")));
        this.ribbonButton178.Text = "Brusky kotoučové hrubé";
        this.ribbonButton178.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)4194304, () => new TpvEdit.frmBrusky(40)));
        // 
        // ribbonButton180
        // 
        this.ribbonButton180.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton180.Image = ((System.Drawing.Image)(resources.GetObject("acv.Image")));
        this.ribbonButton180.SmallImage = ((System.Drawing.Image)(resources.GetObject("acv.SmallImage")));
        this.ribbonButton180.Text = "Brusky pásové přesné";
        this.ribbonButton180.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)4194304, () => new TpvEdit.frmBrKot(13)));
        // 
        // ribbonButton181
        // 
        this.ribbonButton181.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton181.Image = ((System.Drawing.Image)(resources.GetObject("acw.Image")));
        this.ribbonButton181.SmallImage = ((System.Drawing.Image)(resources.GetObject("acw.SmallImage")));
        this.ribbonButton181.Text = "Brusky pásové hrubé - plátové";
        this.ribbonButton181.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)4194304, () => new TpvEdit.frmBrKot(39)));
        // 
        // ribbonButton182
        // 
        this.ribbonButton182.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton182.Image = ((System.Drawing.Image)(resources.GetObject("acx.Image")));
        this.ribbonButton182.SmallImage = ((System.Drawing.Image)(resources.GetObject("acx.SmallImage")));
        this.ribbonButton182.Text = "Brusky pásové hrubé - hliníkové";
        this.ribbonButton182.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)4194304, () => new TpvEdit.frmBrKot(40)));
        // 
        // ribbonButton207
        // 
        this.ribbonButton207.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton207.Image = ((System.Drawing.Image)(resources.GetObject("aed.Image")));
        this.ribbonButton207.SmallImage = ((System.Drawing.Image)(resources.GetObject("aed.SmallImage")));
        this.ribbonButton207.Text = "Brusky kotoučové technologie";
        this.ribbonButton207.Click += new System.EventHandler(this.OpenTurnClampingLevel13);
        // 
        // ribbonButton208
        // 
        this.ribbonButton208.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton208.Image = ((System.Drawing.Image)(resources.GetObject("aee.Image")));
        this.ribbonButton208.SmallImage = ((System.Drawing.Image)(resources.GetObject("aee.SmallImage")));
        this.ribbonButton208.Text = "Brusky pásové technologie";
        this.ribbonButton208.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)4194304, () => new TpvEdit.frmTrObroUpinani4(39)));
        // 
        // ribbonButton209
        // 
        this.ribbonButton209.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton209.Image = ((System.Drawing.Image)(resources.GetObject("aef.Image")));
        this.ribbonButton209.SmallImage = ((System.Drawing.Image)(resources.GetObject("aef.SmallImage")));
        this.ribbonButton209.Text = "Brusky plátové technologie";
        this.ribbonButton209.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)4194304, () => new TpvEdit.frmTrObroUpinani4(40)));
        // 
        // ribbonButton214
        // 
        this.ribbonButton214.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton214.Image = ((System.Drawing.Image)(resources.GetObject("ael.Image")));
        this.ribbonButton214.SmallImage = ((System.Drawing.Image)(resources.GetObject("ael.SmallImage")));
        this.ribbonButton214.Text = "Obrobitelnost";
        this.ribbonButton214.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)4194304, () => new TpvEdit.frmObrob_Brouseni()));
        // 
        // ribbonButton27
        // 
        this.ribbonButton27.Image = ((System.Drawing.Image)(resources.GetObject("vd.Image")));
        this.ribbonButton27.SmallImage = ((System.Drawing.Image)(resources.GetObject("vd.SmallImage")));
        this.ribbonButton27.Text = "Výpočty v kalkulaci";
        this.ribbonButton27.ToolTip = "Použití normostran v kalkulaci PM";
        this.ribbonButton27.ToolTipTitle = "Výpočty v kalkulaci";
        this.ribbonButton27.Click += new System.EventHandler(this.ShowHelpForActiveChild);
        // 
        // ribbonButton163
        // 
        this.ribbonButton163.Image = BackgroundImages.jl();
        this.ribbonButton163.SmallImage = ((System.Drawing.Image)(resources.GetObject("acb.SmallImage")));
        this.ribbonButton163.Text = "Zadání připojení k databázi";
        this.ribbonButton163.Click += new System.EventHandler(this.LaunchExternalLink);
        // 
        // ribbonButton57
        // 
        this.ribbonButton57.Image = ((System.Drawing.Image)(resources.GetObject("ws.Image")));
        this.ribbonButton57.SmallImage = ((System.Drawing.Image)(resources.GetObject("ws.SmallImage")));
        this.ribbonButton57.Text = "Natavení připojení DB";
        this.ribbonButton57.ToolTip = "Přepojení na Access 97 databázi (mdb), kontrola, obnovení zálohy";
        this.ribbonButton57.ToolTipTitle = "Natavení připojení DB";
        this.ribbonButton57.Click += new System.EventHandler(this.OpenRegistrationOrLink);
        // 
        // ribbonButton90
        // 
        this.ribbonButton90.Image = BackgroundImages.iz();
        this.ribbonButton90.SmallImage = ((System.Drawing.Image)(resources.GetObject("yi.SmallImage")));
        this.ribbonButton90.Text = "Spojení s DB";
        this.ribbonButton90.ToolTip = "Pokud dojde ke ztrátě spojní s DB, tak mám zakládat novou DB a pak s kormidelníke" +
            "m staré se vám obarví";
        this.ribbonButton90.ToolTipTitle = "Spojení s DB";
        this.ribbonButton90.Visible = false;
        this.ribbonButton90.Click += new System.EventHandler(this.LaunchSecondaryLink);
        // 
        // ribbonButton98
        // 
        this.ribbonButton98.Image = BackgroundImages.ja();
        this.ribbonButton98.SmallImage = ((System.Drawing.Image)(resources.GetObject("yx.SmallImage")));
        this.ribbonButton98.Text = "Najdi na webu";
        this.ribbonButton98.Click += new System.EventHandler(this.LaunchTertiaryLink);
        // 
        // ribbonButton99
        // 
        this.ribbonButton99.Image = BackgroundImages.gx();
        this.ribbonButton99.SmallImage = ((System.Drawing.Image)(resources.GetObject("yy.SmallImage")));
        this.ribbonButton99.Text = "Záznam na web";
        this.ribbonButton99.Click += new System.EventHandler((sender, e) => Process.Start(StringLookup.nk(717681630)));
        // 
        // ribbonButton100
        // 
        this.ribbonButton100.Image = BackgroundImages.hq();
        this.ribbonButton100.SmallImage = ((System.Drawing.Image)(resources.GetObject("zb.SmallImage")));
        this.ribbonButton100.Text = "Zpětná vazba !";
        this.ribbonButton100.Click += new System.EventHandler((sender, e) => Process.Start(StringLookup.nk(717680690)));
        // 
        // ribbonButton210
        // 
        this.ribbonButton210.Image = BackgroundImages.hr();
        this.ribbonButton210.SmallImage = ((System.Drawing.Image)(resources.GetObject("aeg.SmallImage")));
        this.ribbonButton210.Text = "Chyba programu";
        this.ribbonButton210.ToolTip = "Chyba programu";
        this.ribbonButton210.Click += new System.EventHandler((sender, e) =>
        {
            string logName = StringLookup.nk(717680795);
            string logPath = AppDomain.CurrentDomain.BaseDirectory + StringLookup.nk(717639460) + logName;
            if (!File.Exists(logPath))
            {
                MessageBox.Show(StringLookup.nk(717680781), StringLookup.nk(717637137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            tpv.MAPI mail = new tpv.MAPI();
            mail.AddAttachment(logPath);
            mail.AddRecipientTo(StringLookup.nk(717636838));
            mail.SendMailPopup(StringLookup.nk(717680874), StringLookup.nk(717680840));
        });
        // 
        // ribbonButton189
        // 
        this.ribbonButton189.Image = BackgroundImages.hv();
        this.ribbonButton189.SmallImage = ((System.Drawing.Image)(resources.GetObject("adg.SmallImage")));
        this.ribbonButton189.Text = "Aktualizace programu";
        this.ribbonButton189.Click += new System.EventHandler((sender, e) =>
        {
            new UpdateInfoForm().ShowDialog();
            string installerPath = AppDomain.CurrentDomain.BaseDirectory + StringLookup.nk(717680939);
            if (File.Exists(installerPath))
            {
                if (new FileInfo(installerPath).Length == 5170776L)
                {
                    Process.Start(installerPath);
                    return;
                }
                File.Delete(installerPath);
            }
            if (MessageBox.Show(StringLookup.nk(717680900), StringLookup.nk(717637137), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            DownloadForm download = new DownloadForm(StringLookup.nk(717680975), installerPath);
            if (download.ShowDialog() != DialogResult.OK)
            {
                MessageBox.Show(StringLookup.nk(717679680), StringLookup.nk(717637137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (new FileInfo(installerPath).Length == 5170776L)
            {
                Process.Start(installerPath);
                return;
            }
            File.Delete(installerPath);
            MessageBox.Show(StringLookup.nk(717681050), StringLookup.nk(717637137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            download = new DownloadForm(StringLookup.nk(717680975), installerPath);
            if (download.ShowDialog() == DialogResult.OK)
            {
                if (new FileInfo(installerPath).Length != 5170776L)
                {
                    MessageBox.Show(StringLookup.nk(717679680), StringLookup.nk(717637137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Process.Start(installerPath);
            }
        });
        // 
        // ribbonButton97
        // 
        this.ribbonButton97.Image = BackgroundImages.jg();
        this.ribbonButton97.SmallImage = ((System.Drawing.Image)(resources.GetObject("yw.SmallImage")));
        this.ribbonButton97.Text = "O programu";
        this.ribbonButton97.Click += new System.EventHandler((sender, e) =>
        {
            AboutForm about = new AboutForm();
            about.StartPosition = FormStartPosition.CenterParent;
            about.ShowDialog();
        });
        // 
        // ribbonButton28
        // 
        this.ribbonButton28.Image = ((System.Drawing.Image)(resources.GetObject("ve.Image")));
        this.ribbonButton28.SmallImage = ((System.Drawing.Image)(resources.GetObject("ve.SmallImage")));
        this.ribbonButton28.Text = "Stav programu";
        this.ribbonButton28.ToolTip = "Parametry a stav počítače";
        this.ribbonButton28.ToolTipTitle = "Stav programu";
        this.ribbonButton28.Click += new System.EventHandler(this.ShowInfoDialog);
        // 
        // ribbonButton42
        // 
        this.ribbonButton42.Image = ((System.Drawing.Image)(resources.GetObject("wc.Image")));
        this.ribbonButton42.SmallImage = ((System.Drawing.Image)(resources.GetObject("wc.SmallImage")));
        this.ribbonButton42.Text = "Okna vedle sebe";
        this.ribbonButton42.ToolTip = "Uspořádání okna vedle sebe";
        this.ribbonButton42.ToolTipTitle = "Okna vedle sebe";
        this.ribbonButton42.Click += new System.EventHandler((sender, e) =>
        {
            List<Size> sizes = new List<Size>();
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                this.MdiChildren[i].WindowState = FormWindowState.Normal;
                sizes.Add(this.MdiChildren[i].Size);
            }
            this.LayoutMdi(MdiLayout.Cascade);
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                this.MdiChildren[i].Size = sizes[i];
            }
        });
        // 
        // ribbonButton165
        // 
        this.ribbonButton165.Image = BackgroundImages.ht();
        this.ribbonButton165.SmallImage = ((System.Drawing.Image)(resources.GetObject("ace.SmallImage")));
        this.ribbonButton165.Text = "CMD editor";
        this.ribbonButton165.Click += new System.EventHandler(this.MinimizeAllChildren);
        // 
        // ribbonButton43
        // 
        this.ribbonButton43.Image = ((System.Drawing.Image)(resources.GetObject("wd.Image")));
        this.ribbonButton43.SmallImage = ((System.Drawing.Image)(resources.GetObject("wd.SmallImage")));
        this.ribbonButton43.Text = "Stav počítače";
        this.ribbonButton43.ToolTip = "Informace o software na počítači\r\n";
        this.ribbonButton43.ToolTipTitle = "Stav počítače";
        this.ribbonButton43.Click += new System.EventHandler(this.CloseAllChildren);
        // 
        // ribbonButton103
        // 
        this.ribbonButton103.Image = BackgroundImages.hi();
        this.ribbonButton103.SmallImage = ((System.Drawing.Image)(resources.GetObject("zh.SmallImage")));
        this.ribbonButton103.Tag = "P";
        this.ribbonButton103.Text = "Dokumenty TPV";
        this.ribbonButton103.ToolTip = StringLookup.nk(717674906);
        this.ribbonButton103.ToolTipTitle = "Dokumenty TPV";
        this.ribbonButton103.Click += new System.EventHandler((sender, e) =>
        {
            Dokumenty.frmDokumenty form = new Dokumenty.frmDokumenty();
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)29);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton104
        // 
        this.ribbonButton104.Image = BackgroundImages.iv();
        this.ribbonButton104.SmallImage = ((System.Drawing.Image)(resources.GetObject("zi.SmallImage")));
        this.ribbonButton104.Tag = "Q";
        this.ribbonButton104.Text = "Svařovací technologie";
        this.ribbonButton104.ToolTip = "Svařovací prametry, svařování trubek, síla el. proudu použitého stroje";
        this.ribbonButton104.ToolTipTitle = "Svařovací technologie";
        this.ribbonButton104.Click += new System.EventHandler((sender, e) =>
        {
            VypocetSvarovani.frmSvarVypocty form = new VypocetSvarovani.frmSvarVypocty(0);
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)30);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton105
        // 
        this.ribbonButton105.Image = BackgroundImages.iw();
        this.ribbonButton105.SmallImage = ((System.Drawing.Image)(resources.GetObject("zj.SmallImage")));
        this.ribbonButton105.Tag = "R";
        this.ribbonButton105.Text = "Standardní délky polotovarů";
        this.ribbonButton105.ToolTip = "Vstupní materiál pro kování, lisování, obrábějící stroje";
        this.ribbonButton105.ToolTipTitle = "Standardní délky polotovarů";
        this.ribbonButton105.Click += new System.EventHandler(this.OpenSvarVypocty);
        // 
        // ribbonButton106
        // 
        this.ribbonButton106.Image = BackgroundImages.jn();
        this.ribbonButton106.SmallImage = ((System.Drawing.Image)(resources.GetObject("zk.SmallImage")));
        this.ribbonButton106.Tag = "S";
        this.ribbonButton106.Text = "Měrné hmotnosti materiálů";
        this.ribbonButton106.ToolTip = "Zadání nových materiálů";
        this.ribbonButton106.ToolTipTitle = "Měrné hmotnosti materiálů";
        this.ribbonButton106.Click += new System.EventHandler(this.OpenHangers);
        // 
        // ribbonButton107
        // 
        this.ribbonButton107.Image = BackgroundImages.hf();
        this.ribbonButton107.SmallImage = ((System.Drawing.Image)(resources.GetObject("zl.SmallImage")));
        this.ribbonButton107.Tag = "T";
        this.ribbonButton107.Text = "Hmotnosti materiálů";
        this.ribbonButton107.ToolTip = "Výpočty hmotnosti materiálů";
        this.ribbonButton107.ToolTipTitle = "Hmotnosti materiálů";
        this.ribbonButton107.Click += new System.EventHandler(this.OpenHardnessComparison);
        // 
        // ribbonButton108
        // 
        this.ribbonButton108.Image = BackgroundImages.ib();
        this.ribbonButton108.SmallImage = ((System.Drawing.Image)(resources.GetObject("zm.SmallImage")));
        this.ribbonButton108.Tag = "U";
        this.ribbonButton108.Text = "Výpočty ohýbaných trubek";
        this.ribbonButton108.ToolTip = "Výpočty ohýbaných trubek";
        this.ribbonButton108.ToolTipTitle = "Výpočty ohýbaných trubek";
        this.ribbonButton108.Click += new System.EventHandler((sender, e) =>
        {
            alderel.frmOhybRozvDelka form = new alderel.frmOhybRozvDelka();
            form.Text = tpv.Moduly.ToStringEnums((tpv.Moduly.Id_Typ)34);
            this.OpenChildForm(form, true);
        });
        // 
        // ribbonButton109
        // 
        this.ribbonButton109.Image = BackgroundImages.hk();
        this.ribbonButton109.SmallImage = ((System.Drawing.Image)(resources.GetObject("zn.SmallImage")));
        this.ribbonButton109.Tag = "V";
        this.ribbonButton109.Text = "Brousky";
        this.ribbonButton109.ToolTip = StringLookup.nk(717675867);
        this.ribbonButton109.ToolTipTitle = "Brousky";
        this.ribbonButton109.Click += new System.EventHandler(this.OpenTransformation4b);
        // 
        // ribbonButton87
        // 
        this.ribbonButton87.AltKey = "P";
        this.ribbonButton87.Image = BackgroundImages.id();
        this.ribbonButton87.SmallImage = ((System.Drawing.Image)(resources.GetObject("yb.SmallImage")));
        this.ribbonButton87.Text = "Databáze";
        this.ribbonButton87.ToolTip = "Výběry řezných podmínek a prvků";
        this.ribbonButton87.ToolTipTitle = "Databáze TPV";
        this.ribbonButton87.Click += new System.EventHandler(this.OpenFilteredForm);
        // 
        // ribbonButton160
        // 
        this.ribbonButton160.Image = BackgroundImages.it();
        this.ribbonButton160.SmallImage = ((System.Drawing.Image)(resources.GetObject("abu.SmallImage")));
        this.ribbonButton160.Text = "Dokumenty M2";
        this.ribbonButton160.Click += new System.EventHandler((sender, e) =>
        {
            Dokumenty.frmDokumentyM2 form = new Dokumenty.frmDokumentyM2();
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();
        });
        // 
        // ribbonButton23
        // 
        this.ribbonButton23.Image = ((System.Drawing.Image)(resources.GetObject("uq.Image")));
        this.ribbonButton23.SmallImage = ((System.Drawing.Image)(resources.GetObject("uq.SmallImage")));
        this.ribbonButton23.Text = "Lisování";
        this.ribbonButton23.ToolTip = "Nalezení lisovacího nástroje v databázi a kontrola použití";
        this.ribbonButton23.ToolTipTitle = "Lisování";
        this.ribbonButton23.Click += new System.EventHandler(this.OnAboutClick);
        // 
        // loginButton
        // 
        this.loginButton.Image = ((System.Drawing.Image)(resources.GetObject("us.Image")));
        this.loginButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("us.SmallImage")));
        this.loginButton.Text = "Plechy";
        this.loginButton.ToolTip = "Potřeba materiálu v kg, obsah dílu a nástupová cena dílu";
        this.loginButton.ToolTipTitle = "Plechy";
        this.loginButton.Click += new System.EventHandler(this.OnLoginClick);
        // 
        // ribbonButton25
        // 
        this.ribbonButton25.Image = ((System.Drawing.Image)(resources.GetObject("uw.Image")));
        this.ribbonButton25.SmallImage = ((System.Drawing.Image)(resources.GetObject("uw.SmallImage")));
        this.ribbonButton25.Text = "Normostrana";
        this.ribbonButton25.ToolTip = "Přepočty na normohodiny a z normohodin";
        this.ribbonButton25.ToolTipTitle = "Normostrana";
        this.ribbonButton25.Click += new System.EventHandler(this.OnEditUserClick);
        // 
        // ribbonButton211
        // 
        this.ribbonButton211.Image = BackgroundImages.im();
        this.ribbonButton211.SmallImage = ((System.Drawing.Image)(resources.GetObject("aeh.SmallImage")));
        this.ribbonButton211.Text = "Spuštěné instance";
        this.ribbonButton211.Click += new System.EventHandler((sender, e) =>
        {
            if (!tpv.AppSettings.App_IsUltimate)
            {
                MessageBox.Show(StringLookup.nk(717680139), StringLookup.nk(717637137), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            tpv.frmSpusteneInstance instances = new tpv.frmSpusteneInstance();
            instances.ShowDialog();
        });
        // 
        // ribbonButton26
        // 
        this.ribbonButton26.Image = ((System.Drawing.Image)(resources.GetObject("va.Image")));
        this.ribbonButton26.SmallImage = ((System.Drawing.Image)(resources.GetObject("va.SmallImage")));
        this.ribbonButton26.Text = "Editor";
        this.ribbonButton26.ToolTip = "Jen databáze pro kalkulace a výpočty.";
        this.ribbonButton26.ToolTipTitle = "Editor";
        this.ribbonButton26.Click += new System.EventHandler(this.OnSettingsClick);
        // 
        // ribbonButton89
        // 
        this.ribbonButton89.Image = BackgroundImages.jj();
        this.ribbonButton89.SmallImage = ((System.Drawing.Image)(resources.GetObject("yd.SmallImage")));
        this.ribbonButton89.Text = "Nápověda";
        this.ribbonButton89.ToolTip = "Načtení databáze (mdb) nastavené v konfiguraci programu. K otvírání databáze a s" +
            "okam pro uživatele slouží symboly";
        this.ribbonButton89.ToolTipTitle = "Nápověda";
        this.ribbonButton89.Click += new System.EventHandler(this.OnCheckUpdateClick);
        // 
        // ribbonButton127
        // 
        this.ribbonButton127.Image = BackgroundImages.hp();
        this.ribbonButton127.SmallImage = ((System.Drawing.Image)(resources.GetObject("aal.SmallImage")));
        this.ribbonButton127.Text = "Tepelné zpracování";
        this.ribbonButton127.Click += new System.EventHandler(this.OnUserAdminClick);
        // 
        // ribbonButton144
        // 
        this.ribbonButton144.Image = BackgroundImages.hd();
        this.ribbonButton144.SmallImage = ((System.Drawing.Image)(resources.GetObject("abe.SmallImage")));
        this.ribbonButton144.Text = "Natavení připojení DB";
        this.ribbonButton144.Click += new System.EventHandler(this.OnBackupClick);
        // 
        // adminButton
        // 
        this.adminButton.Image = BackgroundImages.iq();
        this.adminButton.SmallImage = ((System.Drawing.Image)(resources.GetObject("aej.SmallImage")));
        this.adminButton.Text = "Zavěšení PDF dokumentu";
        this.adminButton.Visible = false;
        this.adminButton.Click += new System.EventHandler(this.OnRunScriptClick);
        // 
        // ribbonButton3
        // 
        this.ribbonButton3.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton3.Image = ((System.Drawing.Image)(resources.GetObject("tm.Image")));
        this.ribbonButton3.SmallImage = ((System.Drawing.Image)(resources.GetObject("tm.SmallImage")));
        this.ribbonButton3.Text = "Svařování";
        // 
        // ribbonButton4
        // 
        this.ribbonButton4.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton4.DropDownItems.AddRange(new System.Windows.Forms.RibbonItem[] {
        this.ribbonButton5,
        this.ribbonButton6});
        this.ribbonButton4.Image = ((System.Drawing.Image)(resources.GetObject("tn.Image")));
        this.ribbonButton4.SmallImage = ((System.Drawing.Image)(resources.GetObject("tn.SmallImage")));
        this.ribbonButton4.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
        this.ribbonButton4.Text = "Hmotnost";
        // 
        // ribbonButton5
        // 
        this.ribbonButton5.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton5.Image = ((System.Drawing.Image)(resources.GetObject("to.Image")));
        this.ribbonButton5.SmallImage = ((System.Drawing.Image)(resources.GetObject("to.SmallImage")));
        this.ribbonButton5.Text = "Bodové svary";
        // 
        // ribbonButton6
        // 
        this.ribbonButton6.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton6.Image = ((System.Drawing.Image)(resources.GetObject("tp.Image")));
        this.ribbonButton6.SmallImage = ((System.Drawing.Image)(resources.GetObject("tp.SmallImage")));
        this.ribbonButton6.Text = "Oblouk";
        // 
        // ribbonButton8
        // 
        this.ribbonButton8.CheckOnClick = true;
        this.ribbonButton8.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton8.Image = ((System.Drawing.Image)(resources.GetObject("tr.Image")));
        this.ribbonButton8.SmallImage = ((System.Drawing.Image)(resources.GetObject("tr.SmallImage")));
        this.ribbonButton8.Text = "Sváření";
        // 
        // ribbonButton9
        // 
        this.ribbonButton9.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton9.Image = ((System.Drawing.Image)(resources.GetObject("ts.Image")));
        this.ribbonButton9.SmallImage = ((System.Drawing.Image)(resources.GetObject("ts.SmallImage")));
        this.ribbonButton9.Text = "Trubky profily";
        // 
        // ribbonButton7
        // 
        this.ribbonButton7.Image = ((System.Drawing.Image)(resources.GetObject("tq.Image")));
        this.ribbonButton7.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
        this.ribbonButton7.SmallImage = ((System.Drawing.Image)(resources.GetObject("tq.SmallImage")));
        // 
        // ribbonButton215
        // 
        this.ribbonButton215.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
        this.ribbonButton215.Image = ((System.Drawing.Image)(resources.GetObject("aem.Image")));
        this.ribbonButton215.SmallImage = ((System.Drawing.Image)(resources.GetObject("aem.SmallImage")));
        this.ribbonButton215.Text = "Soustružnická kategorie";
        this.ribbonButton215.Click += new System.EventHandler((sender, e) => this.ShowModuleDialog((tpv.ModulyProg.ModulyProgramu)262144, () => new TpvEdit.frmOhybKoef()));
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1272, 819);
        this.Controls.Add(this.statusStrip);
        this.Controls.Add(this.mainRibbon);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.IsMdiContainer = true;
        this.KeyPreview = true;
        this.MinimumSize = new System.Drawing.Size(1134, 577);
        this.Name = "MainForm";
        this.Tag = "Objevitel programu TPV";
        this.Text = "Objevitel programu TPV";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler((sender, e) =>
        {
            int childCount = this.MdiChildren.Length;
            int workCount = 0;
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                Form child = this.MdiChildren[i];
                if (child is tpv.frmBase || child is Kalkulace.frmKalkulace || child is OptDel.frmOptDel)
                {
                    workCount++;
                }
            }
            if (childCount > 0 && workCount > 0)
            {
                if (childCount == 1)
                {
                    if (MessageBox.Show(StringLookup.nk(717678534), StringLookup.nk(717637137), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    if (MessageBox.Show(StringLookup.nk(717677709), StringLookup.nk(717637137), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
            if (e.Cancel) return;
            tpv.frmAutoBackupDb backup = new tpv.frmAutoBackupDb();
            backup.ShowDialog();
        });
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private void ShowModuleDialog(tpv.ModulyProg.ModulyProgramu module, Func<Form> createDialog)
    {
        // The factory runs only when this check passes, so a refused module never constructs its
        // dialog.
        if (!tpv.fce.HlaskaONeregModulu(module.ToString()))
        {
            return;
        }
        Form dialog = createDialog();
        dialog.StartPosition = FormStartPosition.CenterParent;
        dialog.ShowDialog();
        this.RefreshLogonState();
    }
}
