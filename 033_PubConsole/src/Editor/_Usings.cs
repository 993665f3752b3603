// The editor files name the Ax.UI controls, the grid library and the plan-data enum without their using lines.
global using Ax.UI;
global using pubDataGridViewExt;
global using PubConsole.Promotion.PromSheet.Enum;
