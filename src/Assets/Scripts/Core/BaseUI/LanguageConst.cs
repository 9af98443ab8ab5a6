/// <summary>
/// Holds fixed user-facing Korean strings for update, download and install progress, plus calendar
/// and name-rule text. Every member is a constant except LAN0035, a static array that can be
/// replaced or edited at runtime. The numbering is not in order: LAN0035 sits between LAN0027 and
/// LAN0028.
/// </summary>
public class LanguageConst {
	public const string LAN001 = "네트워크 이상, 다운로드 재시도 중";
	public const string LAN002 = "길드없음";
	public const string LAN003 = "최신버전 다운로드 중...";
	public const string LAN004 = "다운로드 실패, 재시도하시거나 네트워크 상태를 확인해주세요";
	public const string LAN005 = "버전 확인 중...";
	public const string LAN006 = "초기화 완료";
	public const string LAN007 = "서버에서 버전 정보 다운로드 중...";
	public const string LAN008 = "다운로드 완료";
	public const string LAN009 = "서버에서 클라이언트 버전 다운로드 중...";
	/// <summary>
	/// The gap between the two words is a non-breaking space (U+00A0), which keeps them on one line
	/// when text wraps.
	/// </summary>
	public const string LAN0010 = "App\u00A0Store에서 업데이트를 진행해주세요";
	public const string LAN0011 = "앱스토어에서 업데이트를 진행해주세요";
	public const string LAN0012 = "앱 설치 실패, 재시도하시거나 네트워크 상태를 확인해주세요";
	public const string LAN0013 = "서버 어플리케이션 버전 로드 중...";
	public const string LAN0014 = "리소스 설치 실패, 재시도하시거나 네트워크 상태를 확인해주세요";
	public const string LAN0015 = "서버 리소스 버전 로드 중...";
	public const string LAN0016 = "패치 데이터 로드중...";
	public const string LAN0017 = "게임 초기화...";
	public const string LAN0018 = "패치 데이터 설치 실패, 재시도하시거나 네트워크 상태를 확인해주세요";

	public const string LAN0019 = "업데이트 다운로드 준비 중";
	public const string LAN0020 = "업데이트가 필요합니다";
	/// <summary>
	/// Starts with the unit, so a size number is expected to be placed in front of it.
	/// </summary>
	public const string LAN0021 = "MB 리소스를 4G환경에서 다운 받겠습니까?";
	public const string LAN0022 = "다운로드 시작...";
	public const string LAN0023 = "다운로드 중：";
	public const string LAN0024 = "다운로드 완료";
	public const string LAN0025 = "패치 패키지 다운 실패, 재시도 또는 네트워크 확인바람";
	public const string LAN0026 = "패치 패키지 압축 푸는 중...";
	public const string LAN0027 = "모듈 초기화 중";

	/// <summary>
	/// Index 0 is an error placeholder, so month number n maps straight to index n: 13 entries for
	/// 12 months.
	/// </summary>
	public static string[] LAN0035 = new string[]{"오류", "1월", "2월", "3월", "4월", "5월", "6월", "7월", "8월", "9월", "10월", "11월", "12월"};

	public const string LAN0028 = "부적절한 단어를 사용하여 재입력 바람!";
	public const string LAN0029 = "0123456789";
	/// <summary>
	/// LAN0030 holds the ten heavenly stems and LAN0031 the twelve earthly branches, one character
	/// each, so a position in either cycle can index them directly.
	/// </summary>
	public const string LAN0030 = "갑을병정무기경신임계";
	public const string LAN0031 = "자축인묘진사오미신유술해";
	/// <summary>
	/// The zodiac animal names are separated by slashes rather than stored one character each, as
	/// the names differ in length.
	/// </summary>
	public const string LAN0032 = "쥐/소/범/토끼/용/뱀/말/양/원숭이/닭/개/돼지";
	public const string LAN0033 = "일123456789";
	public const string LAN0034 = "십/이십/삼십";
	public const string LAN0036 = "일요일";
	public const string LAN0037 = "월요일";
	public const string LAN0038 = "화요일";
	public const string LAN0039 = "수요일";
	public const string LAN0040 = "목요일";
	public const string LAN0041 = "금요일";
	public const string LAN0042 = "토요일";
	public const string LAN0043 = "서기";
	public const string LAN0044 = "십";
	public const string LAN0045 = "이십";
	public const string LAN0046 = "삼십";
	public const string LAN0047 = "년";
	public const string LAN0048 = "월";
	public const string LAN0049 = "일";
	public const string LAN0050 = "윤달";
	public const string LAN0051 = "음력";
	public const string LAN0052 = "6자 미만만 가능!";
	public const string LAN0053 = "캐릭터명에 특수문자 사용금지!";
}
