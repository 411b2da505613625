<%@ Page Title="" Language="C#" MasterPageFile="~/MarkMod/CAMSubSiteMaster.master" AutoEventWireup="true"
    CodeBehind="Target_report.aspx.cs" Inherits="Target_report" EnableEventValidation="false"
    MaintainScrollPositionOnPostBack="true" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="asp" %>
<%@ Register Assembly="FarPoint.Web.Spread" Namespace="FarPoint.Web.Spread" TagPrefix="FarPoint" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <style type="text/css">
        .ModalPopupBG
        {
            background-color: Gray;
            opacity: 0.7;
        }
    </style>
    <script type="text/javascript">
        function allowOnlyNumber(evt) {
            var charCode = evt.which ? evt.which : evt.keyCode;
            return charCode < 32 || (charCode >= 48 && charCode <= 57);
        }
        function display() {
            var lbl = document.getElementById('<%= lblnorecc.ClientID %>');
            if (lbl) {
                lbl.innerHTML = "";
            }
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="MainContent" runat="server">
    <html>
    <body>
        <div>
            <asp:ScriptManager ID="ScriptManager1" runat="server">
            </asp:ScriptManager>
            <center>
            <table>
                <tr>
                    <td>
                        <asp:Label ID="Label4" runat="server" Text="College" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" Style="height: 18px; width: 44px"></asp:Label>
                    </td>
                    <td>
                        <asp:DropDownList ID="ddlcollege" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" Width="90px" AutoPostBack="True" Style="" OnSelectedIndexChanged="ddlcollege_SelectedIndexChanged">
                        </asp:DropDownList>
                    </td>
                    <td class="style35">
                        <asp:Label ID="lblYear" runat="server" Text="Batch" Font-Bold="True" Font-Size="Medium"
                            Font-Names="Book Antiqua" Style="height: 18px; width: 44px"></asp:Label>
                    </td>
                    <td class="style34">
                        <asp:DropDownList ID="ddlBatch" runat="server" Height="21px" Style="" Width="71px"
                            AutoPostBack="True" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"
                            OnSelectedIndexChanged="ddlBatch_SelectedIndexChanged">
                        </asp:DropDownList>
                        <br />
                    </td>
                    <td class="style33">
                        <asp:Label ID="lblDegree" runat="server" Text="Degree " Font-Bold="True" Font-Size="Medium"
                            Font-Names="Book Antiqua" Style="height: 21px; width: 56px"></asp:Label>
                    </td>
                    <td class="style34">
                        <asp:DropDownList ID="ddlDegree" runat="server" AutoPostBack="True" Height="21px"
                            Style="" Width="93px" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"
                            OnSelectedIndexChanged="ddlDegree_SelectedIndexChanged">
                        </asp:DropDownList>
                    </td>
                    <td class="style33">
                        <asp:Label ID="lblBranch" runat="server" Text="Branch " Font-Bold="True" Font-Size="Medium"
                            Font-Names="Book Antiqua" Style="height: 21px; width: 56px"></asp:Label>
                    </td>
                    <td class="style34">
                        <asp:DropDownList ID="ddlBranch" runat="server" AutoPostBack="True" Height="21px"
                            Style="width: 288px;" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"
                            OnSelectedIndexChanged="ddlBranch_SelectedIndexChanged">
                        </asp:DropDownList>
                    </td>
                    <td class="style34">
                        <br />
                        <asp:Label ID="lblDuration" runat="server" Text="Sem" Font-Bold="True" Font-Size="Medium"
                            Font-Names="Book Antiqua" Style="height: 21px; width: 32px"></asp:Label>
                    </td>
                    <td class="style34">
                        <asp:DropDownList ID="ddlSemYr" runat="server" AutoPostBack="True" Height="21px"
                            Style="width: 48px;" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"
                            OnSelectedIndexChanged="ddlSemYr_SelectedIndexChanged">
                        </asp:DropDownList>
                    </td>
                    <td class="style34">
                        <asp:Label ID="lblSec" runat="server" Text="Sec" Font-Bold="True" Font-Size="Medium"
                            Font-Names="Book Antiqua" Style="height: 21px; width: 26px"></asp:Label>
                    </td>
                    <td class="style36">
                        <asp:DropDownList ID="ddlSec" runat="server" AutoPostBack="True" Height="21px" Style="width: 42px;"
                            Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" OnSelectedIndexChanged="ddlSec_SelectedIndexChanged">
                        </asp:DropDownList>
                        <br />
                    </td>
                    <td class="style11">
                    </td>
                    <td>
                        <asp:Button ID="btnPrintMaster" runat="server" Font-Bold="True" Text="Print Master Setting"
                            Visible="false" Font-Names="Book Antiqua" Font-Size="Medium" OnClick="btnPrintMaster_Click" />
                    </td>
                </tr>
                <tr>
                    <td class="style34">
                        <asp:Label ID="lblTest" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" Text=" Test" Style="width: 31px"></asp:Label>
                    </td>
                    <td class="style14">
                        <asp:DropDownList ID="ddlTest" runat="server" AutoPostBack="True" Style="" Font-Bold="True"
                            Font-Names="Book Antiqua" Font-Size="Medium">
                        </asp:DropDownList>
                    </td>
                    <td>
                        <asp:Label ID="lblFromDate" runat="server" Text="From Date" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" Width="90px"></asp:Label>
                    </td>
                    <td>
                        <asp:TextBox ID="txtFromDate" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" Width="75px" Style="height: 17px;"></asp:TextBox>
                        <asp:CalendarExtender ID="CalendarExtender1" runat="server" TargetControlID="txtFromDate"
                            Format="d/MM/yyyy">
                        </asp:CalendarExtender>
                    </td>
                    <td>
                        <asp:Label ID="lblToDate" runat="server" Text="To Date" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" Style="height: 21px; width: 90px"></asp:Label>
                    </td>
                    <td>
                        <asp:TextBox ID="txtToDate" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" Width="80px" Style="height: 17px; right: 637px;"></asp:TextBox>
                        <asp:CalendarExtender ID="CalendarExtender2" runat="server" TargetControlID="txtToDate"
                            Format="d/MM/yyyy">
                        </asp:CalendarExtender>
                    </td>
                    <td colspan="2">
                        <asp:RadioButtonList ID="rbselectionlist" runat="server" AutoPostBack="true" RepeatDirection="Horizontal"
                            Font-Names="Book Antiqua" Font-Size="Medium" Font-Bold="true" ForeColor="Black"
                            Style="text-align: center;" OnSelectedIndexChanged="rbselectionlist_selectedindexchanged">
                            <asp:ListItem Selected="True" Value="1" Text="Arrear Based"></asp:ListItem>
                            <asp:ListItem Value="2" Text="Manual"></asp:ListItem>
                        </asp:RadioButtonList>
                    </td>
                    <td>
                        <asp:Label ID="lblnumberofarreares" runat="server" Text="No of arrears" Font-Bold="true"
                            Style="text-align: center;" Font-Names="Book Antiqua" Font-Size="Medium" ForeColor="Black"></asp:Label>
                    </td>
                    <td>
                        <asp:TextBox ID="txtnofarreares" runat="server" Text="" Font-Bold="true" Font-Names="Book Antiqua"
                            onkeypress="return allowOnlyNumber(event);" Font-Size="Medium" ForeColor="Black"
                            Style="text-align: center; width: 50px;" MaxLength="2"></asp:TextBox>
                    </td>
                    <td>
                        <asp:Button ID="btnGo" runat="server" Style="text-align: center;" Text="Go" Width="36px"
                            Height="24px" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" OnClick="btnGo_Click" />
                        <asp:Button ID="btnselecttargetstudent" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" Text="Select" Style="text-align: center;" OnClick="btnselecttargetstudent_Click" />
                    </td>
                    <td>
                        <asp:Label ID="lblpages" runat="server" Text="Page" Font-Bold="True" Font-Names="Book Antiqua"
                            Font-Size="Medium" CssClass="style39"></asp:Label>
                    </td>
                    <td>
                        <asp:DropDownList ID="ddlpage" runat="server" AutoPostBack="True" Font-Bold="True"
                            Font-Names="Book Antiqua" Font-Size="Medium" CssClass="style40" OnSelectedIndexChanged="ddlpage_SelectedIndexChanged">
                        </asp:DropDownList>
                    </td>
                    <td>
                        <asp:RadioButton ID="RadioHeader" runat="server" AutoPostBack="true" Font-Bold="True"
                            Font-Names="Book Antiqua" Font-Size="Medium" GroupName="header" Text="Header in All Pages"
                            CssClass="style37" OnCheckedChanged="RadioHeader_CheckedChanged" />
                        <asp:RadioButton ID="Radiowithoutheader" runat="server" AutoPostBack="true" Font-Bold="True"
                            Font-Names="Book Antiqua" Font-Size="Medium" GroupName="header" Text="Header in 1st Page"
                            CssClass="style38" OnCheckedChanged="Radiowithoutheader_CheckedChanged" />
                    </td>
                    <td>
                        <asp:Button ID="btnPrint" runat="server" Font-Bold="True" Text="Print" Font-Names="Book Antiqua"
                            Font-Size="Medium" Visible="false" CssClass="style41" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:RadioButtonList ID="RadioButtonList3" runat="server" CellSpacing="0" AutoPostBack="True"
                            RepeatDirection="Horizontal" Visible="false" Style="margin-left: 1px;
                            margin-top: 0px; margin-bottom: 2px;" Font-Bold="True" CssClass="style46"
                            OnSelectedIndexChanged="RadioButtonList3_SelectedIndexChanged">
                            <asp:ListItem Value="1" Text="Pass"></asp:ListItem>
                            <asp:ListItem Value="2" Text="Fail"></asp:ListItem>
                            <asp:ListItem Value="3" Text="Absent"></asp:ListItem>
                            <asp:ListItem Value="4" Text="All"></asp:ListItem>
                        </asp:RadioButtonList>
                    </td>
                </tr>
            </table>
            </center>
            <asp:Label ID="lblnorec" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                Font-Size="Medium" ForeColor="#FF3300" Style="top: 270px; left: 41px; position: absolute;
                height: 21px; width: 329px" Text="No Record(s) Found" Visible="False"></asp:Label>
            &nbsp;
            <asp:Label ID="Buttontotal" runat="server" Font-Bold="True" Font-Size="Medium" Font-Names="Book Antiqua"
                Style="top: 270px; left: 4px; position: absolute; height: 19px; width: 168px"></asp:Label>
            &nbsp;&nbsp;
            <asp:Label ID="lblrecord" runat="server" Visible="false" Font-Bold="True" Text="Records Per Page"
                Font-Names="Book Antiqua" Font-Size="Medium" Style="top: 270px; left: 180px;
                position: absolute; height: 21px; width: 126px"></asp:Label>
            &nbsp;&nbsp;
            <asp:DropDownList ID="DropDownListpage" runat="server" AutoPostBack="True" Font-Bold="True"
                Visible="false" Font-Names="Book Antiqua" Font-Size="Medium" Style="top: 270px; left: 312px; position: absolute; height: 22px; width: 55px;"
                OnSelectedIndexChanged="DropDownListpage_SelectedIndexChanged">
            </asp:DropDownList>
            &nbsp;&nbsp;
            <asp:TextBox ID="TextBoxother" runat="server" Visible="false" Height="16px" Width="34px"
                AutoPostBack="True" Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium"
                Style="top: 270px; left: 374px;
                position: absolute" OnTextChanged="TextBoxother_TextChanged"></asp:TextBox>
            <asp:FilteredTextBoxExtender ID="FilteredTextBoxExtender4" runat="server" TargetControlID="TextBoxother"
                FilterType="Numbers">
            </asp:FilteredTextBoxExtender>
            &nbsp;&nbsp;
            <asp:Label ID="lblpage" runat="server" Font-Bold="True" Text="Page Search" Visible="false"
                Width="96px" Font-Names="Book Antiqua" Font-Size="Medium" Style="top: 270px;
                left: 412px; position: absolute; height: 21px"></asp:Label>
            &nbsp;&nbsp;
            <asp:TextBox ID="TextBoxpage" runat="server" Visible="false" AutoPostBack="True" Font-Bold="True"
                Font-Names="Book Antiqua" Font-Size="Medium" Height="17px" Style="top: 270px; left: 507px; position: absolute;
                width: 34px;" OnTextChanged="TextBoxpage_TextChanged"></asp:TextBox>
            <asp:FilteredTextBoxExtender ID="FilteredTextBoxExtender2" runat="server" TargetControlID="TextBoxpage"
                FilterType="Numbers">
            </asp:FilteredTextBoxExtender>
            &nbsp;&nbsp;
            <asp:Label ID="LabelE" runat="server" Visible="False" ForeColor="Red" Font-Bold="True"
                Font-Names="Book Antiqua" Font-Size="Medium" Style="top: 270px; left: 553px;
                position: absolute; height: 21px; width: 303px"></asp:Label>
            
            <center>
                <FarPoint:FpSpread ID="FpEntry" runat="server" BorderColor="Black" BorderStyle="Solid"
                    BorderWidth="1px" Width="900px">
                    <CommandBar BackColor="Control" ButtonFaceColor="Control" ButtonHighlightColor="ControlLightLight"
                        ButtonShadowColor="ControlDark" ButtonType="PushButton">
                    </CommandBar>
                    <Sheets>
                        <FarPoint:SheetView SheetName="Sheet1" AllowSort="true" GridLineColor="Black">
                        </FarPoint:SheetView>
                    </Sheets>
                </FarPoint:FpSpread>
            </center>
            <br />
            <asp:Label ID="lblrptname" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                Font-Size="Medium" Text="Report Name"></asp:Label>
            <asp:TextBox ID="txtexcelname" runat="server" Height="20px" Width="180px" Style="font-family: 'Book Antiqua'"
                Font-Bold="True" Font-Names="Book Antiqua" Font-Size="Medium" onkeypress="display()"></asp:TextBox>
            <asp:Button ID="btnExcel" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                Font-Size="Medium" Text="Export To Excel" Width="127px" OnClick="btnExcel_Click" />
            <asp:Label ID="lblnorecc" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                Font-Size="Medium" ForeColor="#FF3300" Text="" Visible="False"></asp:Label>
            <asp:Panel ID="Panel5" runat="server" Width="1100px" Height="600px" ScrollBars="Auto"
                BorderColor="Black" BorderStyle="Double" Style="display: none; height: 400; width: 700;">
                <center>
                    <FarPoint:FpSpread ID="FpSpread2" runat="server" BorderColor="Black" BorderStyle="Solid"
                        BorderWidth="1px" Height="600px" Width="1100px" Visible="false" HorizontalScrollBarPolicy="Never"
                        VerticalScrollBarPolicy="Never">
                        <CommandBar BackColor="Control" ButtonFaceColor="Control" ButtonHighlightColor="ControlLightLight"
                            ButtonShadowColor="ControlDark">
                        </CommandBar>
                        <Sheets>
                            <FarPoint:SheetView SheetName="Sheet1">
                            </FarPoint:SheetView>
                        </Sheets>
                    </FarPoint:FpSpread>
                </center>
                <asp:Button ID="Button3" runat="server" Text="Close" />
                <br />
            </asp:Panel>
            <asp:ModalPopupExtender ID="ModalPopupExtender1" runat="server" TargetControlID="btnPrint"
                CancelControlID="Button1" PopupControlID="Panel4" PopupDragHandleControlID="PopupHeader"
                Drag="true" BackgroundCssClass="ModalPopupBG">
            </asp:ModalPopupExtender>
            <asp:Panel ID="Panel4" runat="server" Width="770px" Height="600px" ScrollBars="Auto"
                HorizontalScrollBarPolicy="Never" VerticalScrollBarPolicy="Never" BorderColor="Black"
                BorderStyle="Double" Style="display: none; height: 600; width: 800;">
                <center>
                    <FarPoint:FpSpread ID="FpSpreadPrint" runat="server" BorderColor="Black" BorderStyle="Solid"
                        BorderWidth="1px" Height="600px" Width="770px" Visible="true" HorizontalScrollBarPolicy="Never"
                        VerticalScrollBarPolicy="Never">
                        <CommandBar BackColor="Control" ButtonFaceColor="Control" ButtonHighlightColor="ControlLightLight"
                            ButtonShadowColor="ControlDark" ButtonType="PushButton" ShowPDFButton="true">
                        </CommandBar>
                        <Sheets>
                            <FarPoint:SheetView SheetName="Sheet1" GridLineColor="White">
                            </FarPoint:SheetView>
                        </Sheets>
                    </FarPoint:FpSpread>
                </center>
                <asp:Button ID="Button1" runat="server" Text="Close" />
                    <br />
            </asp:Panel>
            <br />
        </div>
        <div>
            <asp:Panel ID="panelrollnopop" runat="server" BorderColor="Black" BackColor="White"
                Visible="false" BorderWidth="2px" Style="left: 150px; top: 250px; position: absolute;"
                Height="391px" Width="690px">
                <div>
                    <table>
                        <tr>
                            <td>
                                <asp:Label ID="lblbatch" runat="server" Text="Batch" Font-Bold="True" Font-Names="Book Antiqua"
                                    Font-Size="Medium"></asp:Label>
                            </td>
                            <td>
                                <asp:DropDownList ID="ddlbatchadd" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                    Font-Size="Medium" AutoPostBack="true" Width="80px" OnSelectedIndexChanged="ddlbatch_SelectedIndexXhanged">
                                </asp:DropDownList>
                            </td>
                            <td>
                                <asp:Label ID="Label2" runat="server" Text="Degree" Font-Bold="True" Font-Names="Book Antiqua"
                                    Font-Size="Medium"></asp:Label>
                            </td>
                            <td>
                                <asp:DropDownList ID="ddldegreeadd" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                    Font-Size="Medium" AutoPostBack="true" Width="80px" OnSelectedIndexChanged="ddldegreeadd_SelectedIndexXhanged">
                                </asp:DropDownList>
                            </td>
                            <td>
                                <asp:Label ID="lblbranchadd" runat="server" Text="Branch" Font-Bold="True" Font-Names="Book Antiqua"
                                    Font-Size="Medium"></asp:Label>
                            </td>
                            <td>
                                <asp:DropDownList ID="ddlbrachadd" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                    Font-Size="Medium" AutoPostBack="true" Width="200px" OnSelectedIndexChanged="ddlbrachadd_SelectedIndexXhanged">
                                </asp:DropDownList>
                            </td>
                            <td>
                                <asp:Label ID="Label3" runat="server" Text="Sem" Font-Bold="True" Font-Names="Book Antiqua"
                                    Font-Size="Medium"></asp:Label>
                            </td>
                            <td>
                                <asp:DropDownList ID="ddlsemadd" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                    Font-Size="Medium" AutoPostBack="true" Width="40px" OnSelectedIndexChanged="ddlsem_SelectedIndexXhanged">
                                </asp:DropDownList>
                            </td>
                            <td>
                                <asp:Label ID="Labelsec" runat="server" Text="Sec" Font-Bold="True" Font-Names="Book Antiqua"
                                    Font-Size="Medium"></asp:Label>
                            </td>
                            <td>
                                <asp:DropDownList ID="ddlsecadd" runat="server" Font-Bold="True" Font-Names="Book Antiqua"
                                    Font-Size="Medium" AutoPostBack="true" Width="40px" OnSelectedIndexChanged="ddlsec_SelectedIndexXhanged">
                                </asp:DropDownList>
                            </td>
                        </tr>
                        <tr>
                            <td colspan="10">
                                <FarPoint:FpSpread ID="sprdselectrollno" runat="server" BorderColor="Black" BorderStyle="Solid"
                                    BorderWidth="1px" Height="300px" Width="680px" HorizontalScrollBarPolicy="Always"
                                    VerticalScrollBarPolicy="Never" OnUpdateCommand="sprdselectrollno_UpdateCommand"
                                    OnCellClick="sprdselectrollno_CellClick" OnPreRender="sprdselectrollno_SelectedIndexChanged">
                                    <CommandBar BackColor="Control" ButtonFaceColor="Control" ButtonHighlightColor="ControlLightLight"
                                        ButtonShadowColor="ControlDark">
                                    </CommandBar>
                                    <Sheets>
                                        <FarPoint:SheetView SheetName="Sheet1">
                                        </FarPoint:SheetView>
                                    </Sheets>
                                </FarPoint:FpSpread>
                            </td>
                        </tr>
                        <tr>
                            <td colspan="10">
                                <asp:Label ID="lblnoselecterr" runat="server" Text="" Font-Bold="True" Font-Names="Book Antiqua"
                                    ForeColor="Red" Visible="false" Font-Size="Medium"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td colspan="10">
                                <center>
                                    <asp:Button ID="btnsave" runat="server" Text="Calculate" Font-Bold="True" Font-Names="Book Antiqua"
                                        Font-Size="Medium" OnClick="btnsave_Click" />
                                    <asp:Button ID="btnexit" runat="server" Text="Exit" Font-Bold="True" Font-Names="Book Antiqua"
                                        Font-Size="Medium" Width="70px" OnClick="btnexit_Click" />
                                </center>
                            </td>
                        </tr>
                    </table>
                </div>
            </asp:Panel>
        </div>
    </body>
    </html>
</asp:Content>
