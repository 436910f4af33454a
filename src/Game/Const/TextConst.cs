/*
 * Holds the game's six user-facing strings in static fields and fills them for the device
 * language. InitLanguage reads Application.systemLanguage and picks one of seventeen Init methods,
 * and that method assigns all six fields. Client.Init calls it before it starts the asset bundle
 * manager, so UI code that reads the fields afterwards sees the chosen language. Until the first
 * call, every field is null. A later call overwrites all six values, so no text from a previous
 * language is left behind.
 */
using UnityEngine;
namespace Game.Const
{
    public class TextConst
    {
        /// <summary>
        /// Label for restoring earlier purchases.
        /// </summary>
        public static string TEXT_1;
        /// <summary>
        /// Label for the buy action.
        /// </summary>
        public static string TEXT_2;
        /// <summary>
        /// Prompt that asks for the player's birth year.
        /// </summary>
        public static string TEXT_3;
        /// <summary>
        /// Note on what the birth year is used for.
        /// </summary>
        public static string TEXT_4;
        /// <summary>
        /// Label for unlocking all content.
        /// </summary>
        public static string TEXT_5;
        /// <summary>
        /// Five place names packed into one string. In every language set they are separated by the
        /// full-width comma "，" rather than the ASCII comma, so any split of this string must use
        /// that character.
        /// </summary>
        public static string TEXT_6;

        /// <summary>
        /// Every member is static, so creating an instance neither reads nor sets any text.
        /// </summary>
        public TextConst () { }

        /// <summary>
        /// Each branch tests the same system language value and the first match wins; only the
        /// listed languages get their own text.
        /// </summary>
        public static void InitLanguage( ) {
            // Application.systemLanguage is read at call time, so a change of device language
            // shows only after InitLanguage runs again. Both the generic Chinese value and
            // ChineseSimplified map to the simplified set.
            if (Application.systemLanguage == SystemLanguage.ChineseSimplified || Application.systemLanguage == SystemLanguage.Chinese) {
                InitChineseSimplified( );
            } else if (Application.systemLanguage == SystemLanguage.ChineseTraditional) {
                InitChineseTraditional( );
            }else if (Application.systemLanguage == SystemLanguage.Danish) {
                InitDanish( );
            } else if (Application.systemLanguage == SystemLanguage.Dutch) {
                InitDutch( );
            } else if (Application.systemLanguage == SystemLanguage.Finnish) {
                InitFinnish( );
            } else if (Application.systemLanguage == SystemLanguage.French) {
                InitFrench( );
            } else if (Application.systemLanguage == SystemLanguage.German) {
                InitGerman( );
            } else if (Application.systemLanguage == SystemLanguage.Indonesian) {
                InitIndonesian( );
            } else if (Application.systemLanguage == SystemLanguage.Italian) {
                InitItalian( );
            }else if (Application.systemLanguage == SystemLanguage.Japanese) {
                InitJapanese( );
            } else if (Application.systemLanguage == SystemLanguage.Korean) {
                InitKorean( );
            } else if (Application.systemLanguage == SystemLanguage.Portuguese) {
                InitPortuguese( );
            } else if (Application.systemLanguage == SystemLanguage.Russian) {
                InitRussian( );
            } else if (Application.systemLanguage == SystemLanguage.Spanish) {
                InitSpanish( );
            } else if (Application.systemLanguage == SystemLanguage.Swedish) {
                InitSwedish( );
            } else if (Application.systemLanguage == SystemLanguage.Turkish) {
                InitTurkish( );
            } else {
                // Every language not listed above, English included, falls back to the English
                // set.
                InitEnglish( );
            }
        }

        /// <summary>
        /// Each Init method assigns all six fields and nothing else, so switching language never
        /// leaves a mix of two sets.
        /// </summary>
        private static void InitChineseSimplified( ) {
            TEXT_1 = "恢复购买";
            TEXT_2 = "购买";
            TEXT_3 = "请输入你的出生年份以继续";
            TEXT_4 = "该信息仅用于年龄验证并不会被存储";
            TEXT_5 = "解锁全部";
            // These five names pair up, in order, with the five names in each other language set.
            TEXT_6 = "教室，政教处，综合教室，操场，礼堂"; 

        }
        private static void InitChineseTraditional( ) {
            TEXT_1 = "恢復購買";
            TEXT_2 = "購買";
            TEXT_3 = "請輸入你的出生年份以繼續";
            TEXT_4 = "該信息僅用於年齡驗證並不會被存儲";
            TEXT_5 = "解鎖全部";
            TEXT_6 = "教室，政教處，綜合教室，操場，禮堂";
        }
        private static void InitEnglish( ) {
            TEXT_1 = "Restore purchases";
            TEXT_2 = "Buy";
            TEXT_3 = "Please verify your year of birth to continue";
            TEXT_4 = "This information is only used for age verification and is never stored";
            TEXT_5 = "Unlock all";
            TEXT_6 = "Classroom，Student Affairs Office，Integrated classroom，Playground，Auditorium";
        }
        private static void InitDanish( ) {
            TEXT_1 = "Gendan køb";
            TEXT_2 = "Køb";
            TEXT_3 = "Bekræft venligst dit fødselsår for at fortsætte";
            TEXT_4 = "Denne information bruges kun til aldersverificering og opbevares aldrig";
            TEXT_5 = "Lås op alle";
            TEXT_6 = "Klasseværelse，Institut for politik og uddannelse，Integreret klasseværelse，Legeplads，Tilskuerplads";
        }
        public static void InitDutch( ) {
            TEXT_1 = "Herstel aankopen";
            TEXT_2 = "Kopen";
            TEXT_3 = "Kies je geboortejaar om verder te gaan";
            TEXT_4 = "De informatie wordt alleen gebruikt om je leeftijd te controleren en wordt niet opgeslagen";
            TEXT_5 = "Ontgrendel alles";
            TEXT_6 = "klasserom，I den politiske avdelingen og utdanning，Integrert klasserom，Lekeplass，Auditoriet";
        }
        public static void InitFinnish( ) {
            TEXT_1 = "Restore purchases";
            TEXT_2 = "Buy";
            TEXT_3 = "Jatka vahvistamalla syntymävuotesi";
            TEXT_4 = "Tätä tietoa käytetään ainoastaan iän varmistamiseen| eikä sitä tallenneta";
            TEXT_5 = "Avaa kaikki";
            TEXT_6 = "Luokkahuone，Poliittisella osastolla ja koulutus，Integroitu luokka huone，Leikkipaikkaa，Auditorio";
        }
        public static void InitFrench( ) {
            TEXT_1 = "Restaurer les achats intégrés";
            TEXT_2 = "Acheter";
            TEXT_3 = "Veuillez vérifier votre année de naissance pour continuer";
            TEXT_4 = "Cette information est uniquement utilisée pour la vérification de l'âge et elle n'est jamais stockée";
            TEXT_5 = "Débloquer tout";
            TEXT_6 = "Salle de classe，Administration des études，Salle de classe intégrée，Terrain de sports，Salle d'assemblée";
        }
        public static void InitGerman( ) {
            TEXT_1 = "Käufe wiederherst";
            TEXT_2 = "Kaufen";
            TEXT_3 = "Bitte bestätigen sie ihr Geburtsjahr zum Fortfahren";
            TEXT_4 = "Diese Daten werden nur zur Verifikation genutzt und niemals gespeichert";
            TEXT_5 = "Schalte alle frei";
            TEXT_6 = "Klassenzimmer，Lehrabteilung，Integriertes Klassenzimmer，Spielplatz，Auditorium";
        }
        public static void InitIndonesian( ) {
            TEXT_1 = "Pulihkan Pembelian";
            TEXT_2 = "Beli";
            TEXT_3 = "Mohon verifikasikan tahun kelahiran Anda untuk melanjutkan";
            TEXT_4 = "Informasi ini hanya digunakan untuk verifikasi usia dan tidak akan disimpan";
            TEXT_5 = "Buka kunci semua";
            TEXT_6 = "Ruang kelas，Departemen Politik dan Pendidikan，Ruang kelas terintegrasi，Lapangan，Auditorium";
        }
        public static void InitItalian( ) {
            TEXT_1 = "Ripristina acquisti";
            TEXT_2 = "Acquista";
            TEXT_3 = "Per continuare| verifica il tuo anno di nascita";
            TEXT_4 = "Questa informazione viene utilizzata solo per la verifica dell'età e non viene mai memorizzata";
            TEXT_5 = "Sblocca tutto";
            TEXT_6 = "Aula，Ufficio politico di istruzione，Aula Completa，Parco giochi，Auditorium";
        }
        public static void InitJapanese( ) {
            TEXT_1 = "購入を復元";
            TEXT_2 = "購入";
            TEXT_3 = "続行するには、生まれたとしを にんしょうする必要があります";
            TEXT_4 = "この情報はねんれいにんしょう目的のみで使用され、保存されることはありません";
            TEXT_5 = "すべてのロックを解除する";
            TEXT_6 = "教室，教員研究室，総合教室，運動場，大ホール";
        }
        public static void InitKorean( ) {
            TEXT_1 = "구매 복원";
            TEXT_2 = "구매";
            TEXT_3 = "Please verify your year of birth to continue";
            TEXT_4 = "This information is only used for age verification and is never stored";
            TEXT_5 = "모두 잠금 해제";
            TEXT_6 = "교실，교무처，종합 강의실，운동장，강당";
        }
        public static void InitPortuguese( ) {
            TEXT_1 = "Restaurar compras";
            TEXT_2 = "Comprar";
            TEXT_3 = "Favor verificar o seu ano de nascimento para continuar";
            TEXT_4 = "Esta informação é utilizada apenas para verificar a sua idade e nunca é guardada";
            TEXT_5 = "Desbloquear todos";
            TEXT_6 = "Sala de aula，Escritório de Educação Moral，Sala de aula compreensiva，Pátio de recreio，Auditório";
        }
        public static void InitRussian( ) {
            TEXT_1 = "Восстановить покупки";
            TEXT_2 = "Купить";
            TEXT_3 = "Для продолжения укажите свой год рождения";
            TEXT_4 = "Данная информация используется для проверки возраста и не сохраняется нами";
            TEXT_5 = "Разблокировать все";
            TEXT_6 = "Класс，Кафедра，Комплексный класс，Площадка，Зал";
        }
        public static void InitSpanish( ) {
            TEXT_1 = "Restaurar compras";
            TEXT_2 = "Comprar";
            TEXT_3 = "Indica tu año de nacimiento para poder continuar";
            TEXT_4 = "Esta información es utilizada únicamente para comprobar la edad";
            TEXT_5 = "Desbloquear todo";
            TEXT_6 = "Aula，Departamento de política y enseñanza，Aula integrada，Estadio，Salón de actos";
        }
        public static void InitSwedish( ) {
            TEXT_1 = "Återställ köp";
            TEXT_2 = "Köp";
            TEXT_3 = "Vänligen bekräfta ditt födelseår för att fortsätta";
            TEXT_4 = "Denna uppgift används endast för åldersverifiering och lagras aldrig";
            TEXT_5 = "Unlock all";
            TEXT_6 = "Classroom，Student Affairs Office，Integrerat klassrum，Lekplats，Auditorium";
        }
        public static void InitTurkish( ) {
            TEXT_1 = "Satın Alınanı Yükle";
            TEXT_2 = "Satın Al";
            TEXT_3 = "Devam etmek için lütfen doğum tarihini gir";
            TEXT_4 = "Bu bilgi sadece yaş onayı için kullanılmaktadır ve asla kaydedilmez";
            TEXT_5 = "Tümünü aç";
            TEXT_6 = "Sınıf，Eğitim İdaresi，Etraflı Sınıf，Oyun Alanı，Oditoryum";
        }

    }
}
