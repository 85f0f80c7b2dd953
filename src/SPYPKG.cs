/*
 * Holds thirty-seven sealed, serializable row types, named under three prefixes (Cs_accspy_pkg__,
 * Rf_sga_pkg__ and Gpfasplan_pkg__), each ending in _RES. Each type takes all its values through
 * one positional constructor. That constructor copies every argument into a property with a
 * private setter, with no checks, conversion or defaults, so an instance does not change after it
 * is built. Every property is either a string or a nullable Int32, Decimal or DateTime, so any
 * value may be null. No type here refers to another, and the only ordering rule is that callers
 * must pass constructor arguments in the exact declared order.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace Dalrazo.Datos {
  /// <summary>
  /// Three strings and no typed members. Because all three parameters are strings, swapping
  /// empgrupo_cod and emp_cod in a call still compiles and only shows up as wrong values at run
  /// time.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_EMPRESA_RES {

    /// <summary>
    /// Auto-property whose backing field has a compiler-generated name derived from the property
    /// name. [Serializable] runtime serialization writes that field, so renaming EMPGRUPO_COD
    /// changes the serialized field name, and data serialized under the old name no longer maps to
    /// it.
    /// </summary>
    public string EMPGRUPO_COD { get; private set; }

    public string EMP_COD { get; private set; }

    public string EMP_NOMBRE { get; private set; }

    /// <summary>
    /// There is no parameterless constructor, so serializers that require one, such as
    /// XmlSerializer, cannot create this type. With the setters private, this constructor is the
    /// only member that assigns the properties.
    /// </summary>
    public Cs_accspy_pkg__DAME_EMPRESA_RES(string empgrupo_cod, string emp_cod, string emp_nombre) {
      EMPGRUPO_COD = empgrupo_cod;
      EMP_COD = emp_cod;
      EMP_NOMBRE = emp_nombre;
    }
  }
  
  /// <summary>
  /// Mixes strings with nullable values. N_PEDIDO and F_PEDIDO keep a passed null, so readers
  /// should test HasValue or call GetValueOrDefault, because reading Value on a null throws
  /// InvalidOperationException.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_GGPEDCAB_GGCLIPR_RES {

    public string GGPEDTIP_COD { get; private set; }

    public Nullable<Int32> N_PEDIDO { get; private set; }

    public string ESTADO { get; private set; }

    public Nullable<DateTime> F_PEDIDO { get; private set; }

    public Cs_accspy_pkg__DAME_GGPEDCAB_GGCLIPR_RES(string ggpedtip_cod, Nullable<Int32> n_pedido, string estado, Nullable<DateTime> f_pedido) {
      GGPEDTIP_COD = ggpedtip_cod;
      N_PEDIDO = n_pedido;
      ESTADO = estado;
      F_PEDIDO = f_pedido;
    }
  }
  
  /// <summary>
  /// Pairs a nullable Int32 code with a string. Because GGCLIPR_COD is numeric, it compares as a
  /// number: 10 sorts after 9, whereas the text "10" would sort before "9".
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_GGCLIPR_RES {

    public Nullable<Int32> GGCLIPR_COD { get; private set; }

    public string NOMBRE { get; private set; }

    public Cs_accspy_pkg__DAME_GGCLIPR_RES(Nullable<Int32> ggclipr_cod, string nombre) {
      GGCLIPR_COD = ggclipr_cod;
      NOMBRE = nombre;
    }
  }
  
  /// <summary>
  /// Both strings are stored exactly as passed, with no trimming or case change. A code with
  /// trailing spaces therefore stays distinct from the same code without them in any string
  /// comparison.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_ALMACENES_INVENTARIO_RES {

    public string GAALMNOM_COD { get; private set; }

    public string GAALMNOM_DESCRIP { get; private set; }

    public Cs_accspy_pkg__DAME_ALMACENES_INVENTARIO_RES(string gaalmnom_cod, string gaalmnom_descrip) {
      GAALMNOM_COD = gaalmnom_cod;
      GAALMNOM_DESCRIP = gaalmnom_descrip;
    }
  }
  
  /// <summary>
  /// CANTIDAD1 and CANTIDAD2 are stored independently. One can be null while the other has a value,
  /// and nothing here checks that they agree.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_UBICACIONES_LOTES_RES {

    public string LOTE { get; private set; }

    public string GAUBIC_COD { get; private set; }

    public Nullable<Decimal> CANTIDAD1 { get; private set; }

    public Nullable<Decimal> CANTIDAD2 { get; private set; }

    public Cs_accspy_pkg__DAME_UBICACIONES_LOTES_RES(string lote, string gaubic_cod, Nullable<Decimal> cantidad1, Nullable<Decimal> cantidad2) {
      LOTE = lote;
      GAUBIC_COD = gaubic_cod;
      CANTIDAD1 = cantidad1;
      CANTIDAD2 = cantidad2;
    }
  }
  
  /// <summary>
  /// Four consecutive string parameters (gaalmnom_cod, gaart_cod, gaubic_cod, lote) come before the
  /// two Decimals. Passing gaubic_cod in the place of gaart_cod still compiles.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_GALOTES_RES {

    public string GAALMNOM_COD { get; private set; }

    public string GAART_COD { get; private set; }

    public string GAUBIC_COD { get; private set; }

    public string LOTE { get; private set; }

    public Nullable<Decimal> C_UNID1 { get; private set; }

    public Nullable<Decimal> C_UNID2 { get; private set; }

    public Cs_accspy_pkg__DAME_GALOTES_RES(string gaalmnom_cod, string gaart_cod, string gaubic_cod, string lote, Nullable<Decimal> c_unid1, Nullable<Decimal> c_unid2) {
      GAALMNOM_COD = gaalmnom_cod;
      GAART_COD = gaart_cod;
      GAUBIC_COD = gaubic_cod;
      LOTE = lote;
      C_UNID1 = c_unid1;
      C_UNID2 = c_unid2;
    }
  }
  
  /// <summary>
  /// Holds GGMENVIO_NOMBRE together with GGMENVIO_COD, while Cs_accspy_pkg__DAME_GGMENVIO_RES holds
  /// the name alone. The two are separate types with no conversion between them.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_TRANSPORTISTAS_RES {

    public string GGMENVIO_COD { get; private set; }

    public string GGMENVIO_NOMBRE { get; private set; }

    public Cs_accspy_pkg__DAME_TRANSPORTISTAS_RES(string ggmenvio_cod, string ggmenvio_nombre) {
      GGMENVIO_COD = ggmenvio_cod;
      GGMENVIO_NOMBRE = ggmenvio_nombre;
    }
  }
  
  /// <summary>
  /// Takes fifteen parameters: three strings, then six nullable Decimals, then four strings, the
  /// nullable Int32 n_lin, and finally gaalmnom_cod. The Decimals are grouped by suffix, 1 then 2
  /// (C_UNI1, C_SERV1, C_PEND1, then C_UNI2, C_SERV2, C_PEND2).
  /// Cs_accspy_pkg__DAME_LINEAS_LISTAPREPARACION_RES groups its Decimals the other way, so a call
  /// copied between the two reorders values without a compile error.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_ARTICULOS_PENDIENTES_RES {

    public string GAART_COD { get; private set; }

    public string GAART_DESCRIP { get; private set; }

    public string DESCRIP_LIN { get; private set; }

    public Nullable<Decimal> C_UNI1 { get; private set; }

    public Nullable<Decimal> C_SERV1 { get; private set; }

    /// <summary>
    /// Stored as given and not derived from C_UNI1 and C_SERV1. If a caller expects 10 and 4 to
    /// give 6 here, it must compute or check that itself, because nothing in this type does.
    /// </summary>
    public Nullable<Decimal> C_PEND1 { get; private set; }

    public Nullable<Decimal> C_UNI2 { get; private set; }

    public Nullable<Decimal> C_SERV2 { get; private set; }

    public Nullable<Decimal> C_PEND2 { get; private set; }

    public string GAUNITIP_UNI1 { get; private set; }

    public string GAUNITIP_UNI2 { get; private set; }

    /// <summary>
    /// UBIC_SN and LOTES_SN are plain strings with no conversion to bool. Any value, including null
    /// or empty, is kept as passed.
    /// </summary>
    public string UBIC_SN { get; private set; }

    public string LOTES_SN { get; private set; }

    public Nullable<Int32> N_LIN { get; private set; }

    public string GAALMNOM_COD { get; private set; }

    public Cs_accspy_pkg__DAME_ARTICULOS_PENDIENTES_RES(string gaart_cod, string gaart_descrip, string descrip_lin,
                                                        Nullable<Decimal> c_uni1, Nullable<Decimal> c_serv1, Nullable<Decimal> c_pend1,
                                                        Nullable<Decimal> c_uni2, Nullable<Decimal> c_serv2, Nullable<Decimal> c_pend2,
                                                        string gaunitip_uni1, string gaunitip_uni2, string ubic_sn, string lotes_sn, Nullable<Int32> n_lin,
                                                        string gaalmnom_cod) {
      GAART_COD = gaart_cod;
      GAART_DESCRIP = gaart_descrip;
      DESCRIP_LIN = descrip_lin;
      C_UNI1 = c_uni1;
      C_SERV1 = c_serv1;
      C_PEND1 = c_pend1;
      C_UNI2 = c_uni2;
      C_SERV2 = c_serv2;
      C_PEND2 = c_pend2;
      GAUNITIP_UNI1 = gaunitip_uni1;
      GAUNITIP_UNI2 = gaunitip_uni2;
      UBIC_SN = ubic_sn;
      LOTES_SN = lotes_sn;
      N_LIN = n_lin;
      GAALMNOM_COD = gaalmnom_cod;
    }
  }
  
  /// <summary>
  /// Has the same eight properties, types and constructor order as
  /// Cs_accspy_pkg__DAME_PALES_LEIDOS_OPC_RES, yet the two are distinct types. An instance of one
  /// cannot be cast to the other, and an edit to one does not carry over.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_PALES_LEIDOS_RES {

    public string USRNOM_COD { get; private set; }

    public string SSCC { get; private set; }

    public Nullable<Decimal> CANTIDAD { get; private set; }

    public string EMPGRUPO_COD { get; private set; }

    public string EMP_COD { get; private set; }

    public string GPOFTIP_COD { get; private set; }

    public Nullable<Int32> N_ORDEN { get; private set; }

    /// <summary>
    /// F_CIER keeps a null date as null rather than substituting DateTime.MinValue or any other
    /// default.
    /// </summary>
    public Nullable<DateTime> F_CIER { get; private set; }

    public Cs_accspy_pkg__DAME_PALES_LEIDOS_RES(string usrnom_cod, string sscc, Nullable<Decimal> cantidad,
                                                string empgrupo_cod, string emp_cod,
                                                string gpoftip_cod, Nullable<Int32> n_orden, Nullable<DateTime> f_cier) {
      USRNOM_COD = usrnom_cod;
      SSCC = sscc;
      CANTIDAD = cantidad;
      EMPGRUPO_COD = empgrupo_cod;
      EMP_COD = emp_cod;
      GPOFTIP_COD = gpoftip_cod;
      N_ORDEN = n_orden;
      F_CIER = f_cier;
    }
  }
  
  /// <summary>
  /// Mirrors DAME_PALES_LEIDOS_RES. Because the two classes share no base type or interface beyond
  /// Object, code that handles both needs two overloads or its own mapping.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_PALES_LEIDOS_OPC_RES {

    public string USRNOM_COD { get; private set; }

    public string SSCC { get; private set; }

    public Nullable<Decimal> CANTIDAD { get; private set; }

    public string EMPGRUPO_COD { get; private set; }

    public string EMP_COD { get; private set; }

    public string GPOFTIP_COD { get; private set; }

    public Nullable<Int32> N_ORDEN { get; private set; }

    public Nullable<DateTime> F_CIER { get; private set; }

    public Cs_accspy_pkg__DAME_PALES_LEIDOS_OPC_RES(string usrnom_cod, string sscc, Nullable<Decimal> cantidad,
                                                    string empgrupo_cod, string emp_cod,
                                                    string gpoftip_cod, Nullable<Int32> n_orden, Nullable<DateTime> f_cier) {
      USRNOM_COD = usrnom_cod;
      SSCC = sscc;
      CANTIDAD = cantidad;
      EMPGRUPO_COD = empgrupo_cod;
      EMP_COD = emp_cod;
      GPOFTIP_COD = gpoftip_cod;
      N_ORDEN = n_orden;
      F_CIER = f_cier;
    }
  }
  
  /// <summary>
  /// The only single-property type in this prefix. It adds nothing to the string but a distinct
  /// type and serializability.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_GGMENVIO_RES {

    public string GGMENVIO_NOMBRE { get; private set; }

    public Cs_accspy_pkg__DAME_GGMENVIO_RES(string ggmenvio_nombre) {
      GGMENVIO_NOMBRE = ggmenvio_nombre;
    }
  }
  
  /// <summary>
  /// Takes thirteen parameters. N_LIN is third, N_PEDIDO fifth and N_LIN_PED sixth, and all three
  /// are nullable Int32, so transposing N_PEDIDO and N_LIN_PED in a call compiles silently.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_LINEAS_LISTAPREPARACION_RES {

    public string GAART_COD { get; private set; }

    public string GAART_DESCRIP { get; private set; }

    public Nullable<Int32> N_LIN { get; private set; }

    public string GGPEDTIP_COD { get; private set; }

    public Nullable<Int32> N_PEDIDO { get; private set; }

    public Nullable<Int32> N_LIN_PED { get; private set; }

    public Nullable<Decimal> C_PREP1 { get; private set; }

    public Nullable<Decimal> C_PREP2 { get; private set; }

    /// <summary>
    /// C_CONF1 and C_CONF2 are stored apart from C_PREP1 and C_PREP2, and no relation between the
    /// PREP and CONF values is enforced.
    /// </summary>
    public Nullable<Decimal> C_CONF1 { get; private set; }

    public Nullable<Decimal> C_CONF2 { get; private set; }

    public string GAUNITIP_UNI1 { get; private set; }

    public string GAUNITIP_UNI2 { get; private set; }

    public string GAALMNOM_COD { get; private set; }

    /// <summary>
    /// The Decimals arrive as c_prep1, c_prep2, c_conf1, c_conf2, grouped by name before suffix,
    /// which is the reverse of the grouping in DAME_ARTICULOS_PENDIENTES_RES.
    /// </summary>
    public Cs_accspy_pkg__DAME_LINEAS_LISTAPREPARACION_RES(string gaart_cod, string gaart_descrip, Nullable<Int32> n_lin,
        string ggpedtip_cod, Nullable<Int32> n_pedido, Nullable<Int32> n_lin_ped,
        Nullable<Decimal> c_prep1, Nullable<Decimal> c_prep2, Nullable<Decimal> c_conf1, Nullable<Decimal> c_conf2,
        string gaunitip_uni1, string gaunitip_uni2, string gaalmnom_cod) {
      GAART_COD = gaart_cod;
      GAART_DESCRIP = gaart_descrip;
      N_LIN = n_lin;
      GGPEDTIP_COD = ggpedtip_cod;
      N_PEDIDO = n_pedido;
      N_LIN_PED = n_lin_ped;
      C_PREP1 = c_prep1;
      C_PREP2 = c_prep2;
      C_CONF1 = c_conf1;
      C_CONF2 = c_conf2;
      GAUNITIP_UNI1 = gaunitip_uni1;
      GAUNITIP_UNI2 = gaunitip_uni2;
      GAALMNOM_COD = gaalmnom_cod;
    }
  }
  
  /// <summary>
  /// Five strings and no typed members. This type does not interpret or validate ACCION or AREA;
  /// they are kept as raw text.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_BOTONES_RES {

    public string COD { get; private set; }

    public string ICONO { get; private set; }

    public string TEXTO { get; private set; }

    public string ACCION { get; private set; }

    public string AREA { get; private set; }

    public Cs_accspy_pkg__DAME_BOTONES_RES(string cod, string icono, string texto, string accion, string area) {
      COD = cod;
      ICONO = icono;
      TEXTO = texto;
      ACCION = accion;
      AREA = area;
    }
  }
  
  /// <summary>
  /// Same shape, COD then DESCRIP as two strings, as DAME_GAALMNOM_USUARIO_RES,
  /// SGA_DAME_TIPOS_BULTO_RES and DAME_GPSECC_LOV_RES. None of these override Equals, so two
  /// instances with equal COD and DESCRIP compare unequal with == or Equals.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_TIPOS_MOVIMIENTO_RES {

    public string COD { get; private set; }

    public string DESCRIP { get; private set; }

    public Cs_accspy_pkg__DAME_TIPOS_MOVIMIENTO_RES(string cod, string descrip) {
      COD = cod;
      DESCRIP = descrip;
    }
  }
  
  /// <summary>
  /// Shares the COD and DESCRIP shape with DAME_TIPOS_MOVIMIENTO_RES but is a separate type, so
  /// instances of the two cannot be mixed in a typed collection.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_GAALMNOM_USUARIO_RES {

    public string COD { get; private set; }

    public string DESCRIP { get; private set; }

    public Cs_accspy_pkg__DAME_GAALMNOM_USUARIO_RES(string cod, string descrip) {
      COD = cod;
      DESCRIP = descrip;
    }
  }
  
  /// <summary>
  /// Combines a string, a nullable Int32 and a nullable DateTime. Both nullable values may be null
  /// independently of GPOFTIP_COD.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_OF_RES {

    public string GPOFTIP_COD { get; private set; }

    public Nullable<Int32> N_ORDEN { get; private set; }

    public Nullable<DateTime> F_CREACION { get; private set; }

    public Cs_accspy_pkg__DAME_OF_RES(string gpoftip_cod, Nullable<Int32> n_orden, Nullable<DateTime> f_creacion) {
      GPOFTIP_COD = gpoftip_cod;
      N_ORDEN = n_orden;
      F_CREACION = f_creacion;
    }
  }
  
  /// <summary>
  /// Like DAME_PALES_LEIDOS_RES without SSCC and F_CIER, except that cantidad moves from third to
  /// last position. A misplaced cantidad is flagged by the compiler only because no neighbouring
  /// parameter is a nullable Decimal.
  /// </summary>
  [Serializable]
  public sealed class Cs_accspy_pkg__DAME_LEIDO_RES {

    public string USRNOM_COD { get; private set; }

    public string EMPGRUPO_COD { get; private set; }

    public string EMP_COD { get; private set; }

    public string GPOFTIP_COD { get; private set; }

    public Nullable<Int32> N_ORDEN { get; private set; }

    public Nullable<Decimal> CANTIDAD { get; private set; }

    public Cs_accspy_pkg__DAME_LEIDO_RES(string usrnom_cod, string empgrupo_cod, string emp_cod, string gpoftip_cod,
                                         Nullable<Int32> n_orden, Nullable<Decimal> cantidad) {
      USRNOM_COD = usrnom_cod;
      EMPGRUPO_COD = empgrupo_cod;
      EMP_COD = emp_cod;
      GPOFTIP_COD = gpoftip_cod;
      N_ORDEN = n_orden;
      CANTIDAD = cantidad;
    }
  }
  
  /// <summary>
  /// Its GAALMNOM and GAUBIC values end in _ACT rather than the _COD ending used elsewhere, so any
  /// code that looks up properties by name must use these exact names.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__DATOS_CAJA_RES {

    public string COD { get; private set; }

    public string GAART_COD { get; private set; }

    public string GVPALLETIP_COD { get; private set; }

    public string GAALMNOM_ACT { get; private set; }

    public string GAUBIC_ACT { get; private set; }

    public string LOTE { get; private set; }

    public Nullable<Decimal> CANTIDAD1 { get; private set; }

    public Nullable<Decimal> CANTIDAD2 { get; private set; }


    public Rf_sga_pkg__DATOS_CAJA_RES(string cod, string gaart_cod, string gvpalletip_cod, string gaalmnom_act,
                                      string gaubic_act, string lote, Nullable<Decimal> cantidad1, Nullable<Decimal> cantidad2) {
      COD = cod;
      GAART_COD = gaart_cod;
      GVPALLETIP_COD = gvpalletip_cod;
      GAALMNOM_ACT = gaalmnom_act;
      GAUBIC_ACT = gaubic_act;
      LOTE = lote;
      CANTIDAD1 = cantidad1;
      CANTIDAD2 = cantidad2;
    }
  }
  
  /// <summary>
  /// Same two-string COD and DESCRIP shape as several other types here, with reference equality
  /// like the rest.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__SGA_DAME_TIPOS_BULTO_RES {

    public string COD { get; private set; }

    public string DESCRIP { get; private set; }

    public Rf_sga_pkg__SGA_DAME_TIPOS_BULTO_RES(string cod, string descrip) {
      COD = cod;
      DESCRIP = descrip;
    }
  }
  
  /// <summary>
  /// A string followed by two nullable Int32 values. N_ALBARAN and N_BULTO are adjacent and share a
  /// type, so swapping them in a call compiles.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__SGA_DAME_BULTOS_PDTES_IMP_RES {

    public string GGALBTIP_COD { get; private set; }

    public Nullable<Int32> N_ALBARAN { get; private set; }

    public Nullable<Int32> N_BULTO { get; private set; }

    public Rf_sga_pkg__SGA_DAME_BULTOS_PDTES_IMP_RES(string ggalbtip_cod, Nullable<Int32> n_albaran, Nullable<Int32> n_bulto) {
      GGALBTIP_COD = ggalbtip_cod;
      N_ALBARAN = n_albaran;
      N_BULTO = n_bulto;
    }
  }
  
  /// <summary>
  /// Wraps a single string in its own serializable type and adds no other behaviour.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__DAME_GAALMCLI_RES {

    public string GAALMNOM_COD { get; private set; }

    public Rf_sga_pkg__DAME_GAALMCLI_RES(string gaalmnom_cod) {
      GAALMNOM_COD = gaalmnom_cod;
    }
  }
  
  /// <summary>
  /// Three strings in the order gaclatip_cod, gaclasif_cod, valor. VALOR stays text even when it
  /// holds digits, so "10" sorts before "9" in a string comparison.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__DAME_SGA_GACLATIP_AGRUP_RES {

    public string GACLATIP_COD { get; private set; }

    public string GACLASIF_COD { get; private set; }

    public string VALOR { get; private set; }

    public Rf_sga_pkg__DAME_SGA_GACLATIP_AGRUP_RES(string gaclatip_cod, string gaclasif_cod, string valor) {
      GACLATIP_COD = gaclatip_cod;
      GACLASIF_COD = gaclasif_cod;
      VALOR = valor;
    }
  }
  
  /// <summary>
  /// Holds the same seven values as DAME_DETALLE_BULTO_RES plus GVPALLETIP_COD, which is the fifth
  /// parameter, just before gacaja_cod. Both of those are strings, so swapping them compiles.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__DAME_BULTOS_RES {

    public string TIP_VC { get; private set; }

    public string GGALBTIP_COD { get; private set; }

    public Nullable<Int32> N_ALBARAN { get; private set; }

    public Nullable<Int32> N_BULTO { get; private set; }

    public string GVPALLETIP_COD { get; private set; }

    public string GACAJA_COD { get; private set; }

    public Nullable<Decimal> C_UNI1 { get; private set; }

    public Nullable<Decimal> C_UNI2 { get; private set; }

    public Rf_sga_pkg__DAME_BULTOS_RES(string tip_vc, string ggalbtip_cod, Nullable<Int32> n_albaran, Nullable<Int32> n_bulto,
                                       string gvpalletip_cod, string gacaja_cod, Nullable<Decimal> c_uni1, Nullable<Decimal> c_uni2) {
      TIP_VC = tip_vc;
      GGALBTIP_COD = ggalbtip_cod;
      N_ALBARAN = n_albaran;
      N_BULTO = n_bulto;
      GVPALLETIP_COD = gvpalletip_cod;
      GACAJA_COD = gacaja_cod;
      C_UNI1 = c_uni1;
      C_UNI2 = c_uni2;
    }
  }
  
  /// <summary>
  /// Same as DAME_BULTOS_RES without GVPALLETIP_COD. The remaining parameters keep their relative
  /// order, so a call adapted from that type only drops one argument.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__DAME_DETALLE_BULTO_RES {

    public string TIP_VC { get; private set; }

    public string GGALBTIP_COD { get; private set; }

    public Nullable<Int32> N_ALBARAN { get; private set; }

    public Nullable<Int32> N_BULTO { get; private set; }

    public string GACAJA_COD { get; private set; }

    public Nullable<Decimal> C_UNI1 { get; private set; }

    public Nullable<Decimal> C_UNI2 { get; private set; }

    public Rf_sga_pkg__DAME_DETALLE_BULTO_RES(string tip_vc, string ggalbtip_cod, Nullable<Int32> n_albaran, Nullable<Int32> n_bulto,
                                              string gacaja_cod, Nullable<Decimal> c_uni1, Nullable<Decimal> c_uni2) {
      TIP_VC = tip_vc;
      GGALBTIP_COD = ggalbtip_cod;
      N_ALBARAN = n_albaran;
      N_BULTO = n_bulto;
      GACAJA_COD = gacaja_cod;
      C_UNI1 = c_uni1;
      C_UNI2 = c_uni2;
    }
  }
  
  /// <summary>
  /// Holds the GACAJA_COD, C_UNI1 and C_UNI2 trio that ends DAME_DETALLE_BULTO_RES, without TIP_VC,
  /// GGALBTIP_COD, N_ALBARAN or N_BULTO.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__DAME_CURSOR_SSCC_GGALBLCAJA_RES {

    public string GACAJA_COD { get; private set; }

    public Nullable<Decimal> C_UNI1 { get; private set; }

    public Nullable<Decimal> C_UNI2 { get; private set; }

    public Rf_sga_pkg__DAME_CURSOR_SSCC_GGALBLCAJA_RES(string gacaja_cod, Nullable<Decimal> c_uni1, Nullable<Decimal> c_uni2) {
      GACAJA_COD = gacaja_cod;
      C_UNI1 = c_uni1;
      C_UNI2 = c_uni2;
    }
  }
  
  /// <summary>
  /// The constructor copies FECHA unchanged, so whatever DateTimeKind the passed value carries is
  /// kept and no time-zone conversion happens here.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__DAME_CURSOR_GACAJAINVEN_USR_RES {

    public string USRNOM_COD { get; private set; }

    public Nullable<DateTime> FECHA { get; private set; }

    public Rf_sga_pkg__DAME_CURSOR_GACAJAINVEN_USR_RES(string usrnom_cod, Nullable<DateTime> fecha) {
      USRNOM_COD = usrnom_cod;
      FECHA = fecha;
    }
  }

  /// <summary>
  /// Has the same eight properties, types and order as DAME_LISTA_SSCC_PICK_PRIOR_C_RES but is a
  /// distinct type with no conversion between the two.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__DAME_LISTA_SSCC_PICKING_RES {

    public string GACAJA_COD { get; private set; }

    public string LOTE { get; private set; }

    public string GAALMNOM_COD { get; private set; }

    public string GAUBIC_COD { get; private set; }

    public Nullable<Decimal> C_UNI1 { get; private set; }

    public Nullable<Decimal> C_UNI2 { get; private set; }

    public string ESTADO { get; private set; }

    /// <summary>
    /// PICKING_SN is free text, not a bool, and ESTADO just before it is also a string. Swapping
    /// the two arguments therefore compiles.
    /// </summary>
    public string PICKING_SN { get; private set; }

    public Rf_sga_pkg__DAME_LISTA_SSCC_PICKING_RES(string gacaja_cod, string lote, string gaalmnom_cod, string gaubic_cod,
                                           Nullable<Decimal> c_uni1, Nullable<Decimal> c_uni2, string estado, string picking_sn) {
      GACAJA_COD = gacaja_cod;
      LOTE = lote;
      GAALMNOM_COD = gaalmnom_cod;
      GAUBIC_COD = gaubic_cod;
      C_UNI1 = c_uni1;
      C_UNI2 = c_uni2;
      ESTADO = estado;
      PICKING_SN = picking_sn;
    }
  }

  /// <summary>
  /// Mirror of DAME_LISTA_SSCC_PICKING_RES. Any change to one must be repeated in the other by hand
  /// if the two are meant to stay alike.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__DAME_LISTA_SSCC_PICK_PRIOR_C_RES {

    public string GACAJA_COD { get; private set; }

    public string LOTE { get; private set; }

    public string GAALMNOM_COD { get; private set; }

    public string GAUBIC_COD { get; private set; }

    public Nullable<Decimal> C_UNI1 { get; private set; }

    public Nullable<Decimal> C_UNI2 { get; private set; }

    public string ESTADO { get; private set; }

    public string PICKING_SN { get; private set; }

    public Rf_sga_pkg__DAME_LISTA_SSCC_PICK_PRIOR_C_RES(string gacaja_cod, string lote, string gaalmnom_cod, string gaubic_cod,
                                           Nullable<Decimal> c_uni1, Nullable<Decimal> c_uni2, string estado, string picking_sn) {
      GACAJA_COD = gacaja_cod;
      LOTE = lote;
      GAALMNOM_COD = gaalmnom_cod;
      GAUBIC_COD = gaubic_cod;
      C_UNI1 = c_uni1;
      C_UNI2 = c_uni2;
      ESTADO = estado;
      PICKING_SN = picking_sn;
    }
  }

  /// <summary>
  /// Identical in shape to DAME_DATOS_EXTRACCION_CAJAS_RES. gaubic_cod comes first and gacaja_cod
  /// second, and both are strings, so their order is not checked by the compiler.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__DAME_DATOS_EXTRACCION_PRIOR_C_RES {

    public string GAUBIC_COD { get; private set; }

    public string GACAJA_COD { get; private set; }

    public Nullable<Decimal> C_UNI1 { get; private set; }

    public Rf_sga_pkg__DAME_DATOS_EXTRACCION_PRIOR_C_RES(string gaubic_cod, string gacaja_cod, Nullable<Decimal> c_uni1) {
      GAUBIC_COD = gaubic_cod;
      GACAJA_COD = gacaja_cod;
      C_UNI1 = c_uni1;
    }
  }

  /// <summary>
  /// Mirror of DAME_DATOS_EXTRACCION_PRIOR_C_RES, with the same three properties in the same order.
  /// </summary>
  [Serializable]
  public sealed class Rf_sga_pkg__DAME_DATOS_EXTRACCION_CAJAS_RES {

    public string GAUBIC_COD { get; private set; }

    public string GACAJA_COD { get; private set; }

    public Nullable<Decimal> C_UNI1 { get; private set; }

    public Rf_sga_pkg__DAME_DATOS_EXTRACCION_CAJAS_RES(string gaubic_cod, string gacaja_cod, Nullable<Decimal> c_uni1) {
      GAUBIC_COD = gaubic_cod;
      GACAJA_COD = gacaja_cod;
      C_UNI1 = c_uni1;
    }
  }

  /// <summary>
  /// H_DISPO and HORA_COM are accepted independently. Nothing relates the Decimal to the DateTime,
  /// and either may be null.
  /// </summary>
  [Serializable]
  public sealed class Gpfasplan_pkg__DAME_GPTURNOTIP_LOV_RES {

    public string COD { get; private set; }

    public Nullable<Decimal> H_DISPO { get; private set; }

    public Nullable<DateTime> HORA_COM { get; private set; }

    public Gpfasplan_pkg__DAME_GPTURNOTIP_LOV_RES(string cod, Nullable<Decimal> h_dispo, Nullable<DateTime> hora_com) {
      COD = cod;
      H_DISPO = h_dispo;
      HORA_COM = hora_com;
    }
  }

  /// <summary>
  /// COD and DESCRIP as two strings, matching the other code-and-description types but distinct
  /// from them.
  /// </summary>
  [Serializable]
  public sealed class Gpfasplan_pkg__DAME_GPSECC_LOV_RES {

    public string COD { get; private set; }

    public string DESCRIP { get; private set; }

    public Gpfasplan_pkg__DAME_GPSECC_LOV_RES(string cod, string descrip) {
      COD = cod;
      DESCRIP = descrip;
    }
  }
  
  /// <summary>
  /// Repeats the GPSECC_COD value of DAME_GPSECC_LOV_RES as a plain string, not as a reference to
  /// an instance of that type, so nothing ties a row here to an existing row of that type.
  /// </summary>
  [Serializable]
  public sealed class Gpfasplan_pkg__DAME_GPMAQGRUPO_LOV_RES {

    public string GPSECC_COD { get; private set; }

    public string COD { get; private set; }

    public string DESCRIP { get; private set; }

    public Gpfasplan_pkg__DAME_GPMAQGRUPO_LOV_RES(string gpsecc_cod, string cod, string descrip) {
      GPSECC_COD = gpsecc_cod;
      COD = cod;
      DESCRIP = descrip;
    }
  }
  
  /// <summary>
  /// Extends the DAME_GPMAQGRUPO_LOV_RES values with GPMAQGRUPO_COD, giving three string codes
  /// before DESCRIP. Any two of them can be transposed in a call without a compile error.
  /// </summary>
  [Serializable]
  public sealed class Gpfasplan_pkg__DAME_GPMAQ_LOV_RES {

    public string GPSECC_COD { get; private set; }

    public string GPMAQGRUPO_COD { get; private set; }

    public string COD { get; private set; }

    public string DESCRIP { get; private set; }

    public Gpfasplan_pkg__DAME_GPMAQ_LOV_RES(string gpsecc_cod, string gpmaqgrupo_cod, string cod, string descrip) {
      GPSECC_COD = gpsecc_cod;
      GPMAQGRUPO_COD = gpmaqgrupo_cod;
      COD = cod;
      DESCRIP = descrip;
    }
  }
  
  /// <summary>
  /// Takes nine values. HORA_COMI and HORA_FIN are stored as given, so a HORA_FIN earlier than
  /// HORA_COMI is kept without complaint, and CARGA is not derived from them.
  /// </summary>
  [Serializable]
  public sealed class Gpfasplan_pkg__DAME_GPFASPLAN_ESCENARIO_RES {

    public string GPOFTIP_COD { get; private set; }

    public Nullable<Int32> N_ORDEN { get; private set; }

    public Nullable<Int32> N_FASE { get; private set; }

    public string GPSECC_COD { get; private set; }

    public string GPMAQGRUPO_COD { get; private set; }

    public string GPMAQ_COD { get; private set; }

    public Nullable<DateTime> HORA_COMI { get; private set; }

    public Nullable<DateTime> HORA_FIN { get; private set; }

    public Nullable<Decimal> CARGA { get; private set; }

    public Gpfasplan_pkg__DAME_GPFASPLAN_ESCENARIO_RES(string gpoftip_cod, Nullable<Int32> n_orden, Nullable<Int32> n_fase,
                                                       string gpsecc_cod, string gpmaqgrupo_cod, string gpmaq_cod,
                                                       Nullable<DateTime> hora_comi, Nullable<DateTime> hora_fin, Nullable<Decimal> carga) {
      GPOFTIP_COD = gpoftip_cod;
      N_ORDEN = n_orden;
      N_FASE = n_fase;
      GPSECC_COD = gpsecc_cod;
      GPMAQGRUPO_COD = gpmaqgrupo_cod;
      GPMAQ_COD = gpmaq_cod;
      HORA_COMI = hora_comi;
      HORA_FIN = hora_fin;
      CARGA = carga;
    }
  }
  
  /// <summary>
  /// Shares its first eight values with DAME_GPFASPLAN_ESCENARIO_RES, then adds N_SEC and HORAS in
  /// place of CARGA.
  /// </summary>
  [Serializable]
  public sealed class Gpfasplan_pkg__DAME_GPHOFDIA_RES {

    public string GPOFTIP_COD { get; private set; }

    public Nullable<Int32> N_ORDEN { get; private set; }

    public Nullable<Int32> N_FASE { get; private set; }

    public string GPSECC_COD { get; private set; }

    public string GPMAQGRUPO_COD { get; private set; }

    public string GPMAQ_COD { get; private set; }

    public Nullable<DateTime> HORA_COMI { get; private set; }

    public Nullable<DateTime> HORA_FIN { get; private set; }

    public Nullable<Int32> N_SEC { get; private set; }

    /// <summary>
    /// Not computed from HORA_COMI and HORA_FIN. A span from 08:00 to 10:30 would be 2.5, but this
    /// property holds whatever Decimal the caller passes.
    /// </summary>
    public Nullable<Decimal> HORAS { get; private set; }

    public Gpfasplan_pkg__DAME_GPHOFDIA_RES(string gpoftip_cod, Nullable<Int32> n_orden, Nullable<Int32> n_fase,
                                            string gpsecc_cod, string gpmaqgrupo_cod, string gpmaq_cod, Nullable<DateTime> hora_comi,
                                            Nullable<DateTime> hora_fin, Nullable<Int32> n_sec, Nullable<Decimal> horas) {
      GPOFTIP_COD = gpoftip_cod;
      N_ORDEN = n_orden;
      N_FASE = n_fase;
      GPSECC_COD = gpsecc_cod;
      GPMAQGRUPO_COD = gpmaqgrupo_cod;
      GPMAQ_COD = gpmaq_cod;
      HORA_COMI = hora_comi;
      HORA_FIN = hora_fin;
      N_SEC = n_sec;
      HORAS = horas;
    }
  }
  
  /// <summary>
  /// Two nullable DateTimes with no ordering check between HORA_COM and HORA_FIN. Either may be
  /// null.
  /// </summary>
  [Serializable]
  public sealed class Gpfasplan_pkg__DAME_GPTURNOS_DIA_RES {

    public Nullable<DateTime> HORA_COM { get; private set; }

    public Nullable<DateTime> HORA_FIN { get; private set; }

    public Gpfasplan_pkg__DAME_GPTURNOS_DIA_RES(Nullable<DateTime> hora_com, Nullable<DateTime> hora_fin) {
      HORA_COM = hora_com;
      HORA_FIN = hora_fin;
    }
  }
}
